/*
 * Holds one column's schema as read from a data row and compares it with a same-named peer column
 * to decide whether an update is needed. LoadFromDataRow fills the fields first. CompareTo then
 * sets CompareResult and records a length warning against the peer. The owning table reads IsKey,
 * IsIdentity, Type, Seq and CompareResult to write its create or alter script, and CopyFrom clones
 * every field after the base class state.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Android.Runtime;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Data.Ares.DB
{
    [Preserve(AllMembers = true)]
    public class ColumnSqlObject : SqlObject
    {
        string _tableName = "";
        string _type = "";
        int _length = 0;
        int _precision = 0;
        int _scale = 0;
        bool _isKey = false;
        bool _isIdentity = false;
        int _seq = 0;
        /// <summary>
        /// Peer definition captured during CompareTo; set to empty when there is no peer.
        /// </summary>
        string _peerDef = "";
        /// <summary>
        /// Set by CompareTo when the peer column is longer than this one; this class keeps it in
        /// its own field, separate from the base UpgradeMessage.
        /// </summary>
        string _upgradeMessage = "";
        bool _isDevComparison;

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public int Length
        {
            get { return _length; }
            set { _length = value; }
        }
        public int Precision
        {
            get { return _precision; }
            set { _precision = value; }
        }
        public int Scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
        public bool IsKey
        {
            get { return _isKey; }
            set { _isKey = value; }
        }
        public bool IsIdentity
        {
            get { return _isIdentity; }
            set { _isIdentity = value; }
        }
        public int Seq
        {
            get { return _seq; }
            set { _seq = value; }
        }

        public string SqlDefinition
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// XmlIgnore keeps it out of persisted XML; the table's create script reads it to decide
        /// whether columns whose names end in '*' are kept.
        /// </summary>
        [XmlIgnore]
        public bool IsDevComparison
        {
            get { return _isDevComparison; }
            set { _isDevComparison = value; }
        }


        public ColumnSqlObject()
        {
            this.TypeKey = "C";
            this.TypeSqlName = "Column";
        }

        /// <summary>
        /// Expects the columns name, tableName, datatype, columnLength, xprec, xscale,
        /// isPrimaryKey, isIdentity and seq. The two flags are unboxed directly, so they must hold
        /// bool values; a 0/1 integer or DBNull there throws InvalidCastException.
        /// </summary>
        public override void LoadFromDataRow(DataRow dr)
        {
            CompareResult = ComparisonResult.NotCompared;
            this.Name = dr["name"].ToString();
            _tableName = dr["tableName"].ToString();
            _type = dr["datatype"].ToString();
            _length = Convert.ToInt32(dr["columnLength"]);
            _precision = Convert.ToInt32(dr["xprec"]);
            _scale = Convert.ToInt32(dr["xscale"]);
            _isKey = (bool)dr["isPrimaryKey"];
            _isIdentity = (bool)dr["isIdentity"];
            _seq = Convert.ToInt32(dr["seq"]);
            base.LoadFromDataRow(dr);
        }

        /// <summary>
        /// The result starts as NotCompared. It becomes PeerMissing for a null peer, PeerDifferent
        /// when identity or type differs, and EqualsPeer otherwise.
        /// </summary>
        public override void CompareTo(SqlObject peer, bool devMode)
        {
            this.IsDevComparison = devMode;
            ColumnSqlObject c = peer as ColumnSqlObject;
            this._upgradeMessage = "";
            CompareResult = ComparisonResult.NotCompared;
            if (peer == null)
            {
                this._peerDef = "";
                CompareResult = ComparisonResult.PeerMissing;
                return;
            }
            // Type is compared with spaces removed, so "decimal(18, 2)" equals "decimal(18,2)".
            // Length, precision, scale and the key flag do not affect the result.
            bool isSame = (
                this.IsIdentity == c.IsIdentity &&
                this.Type.Replace(" ", "") == c.Type.Replace(" ", ""));
            //  warning if length was decreased.
            if (this.Length < c.Length)
                _upgradeMessage = ResourceMessages.CannotShortenAColumnsLength;

            _peerDef = c.SqlDefinition;
            if (!isSame)
                CompareResult = ComparisonResult.PeerDifferent;

            if (CompareResult == ComparisonResult.NotCompared)
                CompareResult = ComparisonResult.EqualsPeer;
            base.CompareTo(peer, devMode);
        }

        public override void CopyFrom(SqlObject fromSqlo)
        {
            base.CopyFrom(fromSqlo);
            ColumnSqlObject col = (ColumnSqlObject)fromSqlo;
            this._tableName = col._tableName;
            this._type = col._type;
            this._length = col._length;
            this._precision = col._precision;
            this._scale = col._scale;
            this._isKey = col._isKey;
            this._isIdentity = col._isIdentity;
            this._seq = col._seq;
            this._peerDef = col._peerDef;
            this._upgradeMessage = col._upgradeMessage;
            this._isDevComparison = col._isDevComparison;
        }

    }

}
