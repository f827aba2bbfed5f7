/*
 * Builds a SQL WHERE clause as a binary tree in which each node is either a leaf holding a column
 * or a literal value, or an operator node joining a left and a right subtree. ToString walks the
 * tree recursively, quoting strings, mapping booleans to 1/0 and enums to integers, and rewriting
 * equality on text columns as like, with wildcard placement chosen by SqlLike. And and Or grow the
 * tree in place by pushing the current condition down into a new left child. Serialize and
 * Deserialize carry the tree, plus the top count, ordering and LIKE mode, through nested XML
 * elements.
 */
#region usings

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using MiveNia.Data.Ares.Misc;

#endregion

namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// A node is a leaf when _op is null; when _op is set, rendering dereferences both _ls and _rs,
    /// so operator nodes need both children.
    /// </summary>
    public class SqlWhere
    {
        #region Fields (5) 

        /// <summary>
        /// Leaf content: a column, or a literal in _val; the column wins when both are set.
        /// </summary>
        private BusinessColumn _col;
        private object _val;
        /// <summary>
        /// Child subtrees of an operator node.
        /// </summary>
        private SqlWhere _ls;
        private SqlWhere _rs;
        private string __op;

        /// <summary>
        /// Only "like" in any casing is normalized to "LIKE" so the checks in ToString match; other
        /// operators, including "NOT LIKE", are stored as given and compared case-sensitively.
        /// </summary>
        private string _op
        {
            get { return __op; }
            set
            {
                if (value != null && value.ToLower() == "like")
                {
                    __op = "LIKE";
                }
                else
                {
                    __op = value;
                }
            }
        }

        private SqlLike _sqlLike;

        public const string Equal = op.Equals;
        public const string Eq = op.Equals;

        /// <summary>
        /// Not used in rendering; it only counts toward IsEmpty, and Clone shares the same list
        /// instance.
        /// </summary>
        private List<SqlParameter> _parameters = new List<SqlParameter>();
        private int _selectTop;
        private string _orderBy;

        #endregion Fields 

        #region Properties (9) 

        public SqlLike SQLLike
        {
            get { return _sqlLike; }
            set { _sqlLike = value; }
        }

        /// <summary>
        /// The default formatter only handles DateTime and returns an empty string for anything
        /// else; operator nodes push their formatter down to their children before rendering.
        /// </summary>
        public QueryValueFormatterMethod QueryValueFormatter = new QueryValueFormatterMethod(GetQueryFormattedValue);

        /// <summary>
        /// SelectTop, OrderBy and SQLLike are ignored here, so a node with only those set still
        /// counts as empty, and And/Or will fill in its children.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return _col == null && _val == null && _op == null && _parameters.Count == 0 && _ls == null && _rs == null;
            }
        }

        public BusinessColumn Col
        {
            get { return _col; }
        }

        public List<SqlParameter> Parameters
        {
            get { return _parameters; }
            set { _parameters = value; }
        }

        public int SelectTop
        {
            get { return _selectTop; }
            set { _selectTop = value; }
        }

        public string OrderBy
        {
            get
            {
                return _orderBy;
            }
            set
            {
                _orderBy = value;
            }
        }



        #endregion Properties 

        #region Delegates and Events (1) 

        private static string GetQueryFormattedValue(object v)
        {
            if (v is DateTime)
            {
                // Renders the value as quoted text with milliseconds, in the order year, month,
                // day, then a 24-hour time.
                return string.Format("'{0}'", ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff").Replace("'", "''"));
            }
            else
            {
                return "";
            }
        }



        #endregion Delegates and Events 

        #region Constructors (4) 

        public SqlWhere()
        {
        }

        public SqlWhere(object val)
        {
            _val = val;
        }

        public SqlWhere(BusinessColumn col)
        {
            _col = col;
        }

        /// <summary>
        /// The operator goes through the _op setter, so "like" in any casing becomes "LIKE".
        /// </summary>
        public SqlWhere(string left, string sqlop, object right)
        {
            _ls = new SqlWhere(left);
            _op = sqlop;
            _rs = new SqlWhere(right);
        }

        public SqlWhere(BusinessColumn left, string sqlop, object right)
        {
            _ls = new SqlWhere(left);
            _op = sqlop;
            _rs = new SqlWhere(right);
        }

        /// <summary>
        /// Unlike the other constructors, a null operator throws here, because ToString is called
        /// on it.
        /// </summary>
        public SqlWhere(SqlWhere left, string sqlop, SqlWhere right)
        {
            _ls = left;
            _op = sqlop.ToString();
            _rs = right;
        }

        #endregion Constructors 

        #region Methods (11) 

        // Public Methods (9) 

        private string ToString(string fmt, SqlLike sqlLike)
        {
            // Renders a value leaf on the right side of a LIKE: fmt is the placeholder, quotes are
            // doubled, and sqlLike places the wildcards. Full also turns spaces into %, so "red
            // apple" becomes '%red%apple%'; End gives 'abc%' and Start gives '%abc'.
            if (_val is string)
            {
                if (sqlLike == SqlLike.Full)
                {
                    return string.Format("'%" + fmt + "%'", _val.ToString().Replace("'", "''").Replace(" ", "%"));
                }
                else if (sqlLike == SqlLike.End)
                {
                    return string.Format("'" + fmt + "%'", _val.ToString().Replace("'", "''"));
                }
                else if (sqlLike == SqlLike.Start)
                {
                    return string.Format("'%" + fmt + "'", _val.ToString().Replace("'", "''"));
                }
                else
                {
                    return string.Format("'" + fmt + "'", _val.ToString().Replace("'", "''"));
                }
            }
            // Non-string values are formatted unquoted and without wildcards.
            return string.Format(fmt, _val);
        }

        public override string ToString()
        {
            return ToString(this.SQLLike);
        }

        /// <summary>
        /// Leaf checks run in order: column, null, enum, bool, string, DateTime, then anything
        /// else.
        /// </summary>
        public string ToString(SqlLike sqlLike)
        {
            if (_op == null)
            {
                if (_col != null)
                {
                    // The column is rendered through its own ToString inside square brackets.
                    return string.Format("[{0}]", _col);
                }
                if (_val == null)
                {
                    return "";
                }
                if (_val.GetType().IsEnum)
                {
                    // Unboxing to int succeeds only for enums whose underlying type is int.
                    return ((int)_val).ToString();
                }
                if (_val.GetType() == typeof(bool) && (bool)_val)
                {
                    return "1";
                }
                if (_val.GetType() == typeof(bool) && !(bool)_val)
                {
                    return "0";
                }
                if (_val is string)
                {
                    return string.Format("'{0}'", _val.ToString().Replace("'", "''"));
                }
                if (_val is DateTime)
                {
                    // DateTime goes through the replaceable formatter, so a parent's formatter
                    // decides the date text.
                    return QueryValueFormatter(_val);
                }
                else
                {
                    return _val.ToString();
                }
            }


            // Each operator node copies its formatter to its children, so the root's formatter
            // reaches every leaf.
            _ls.QueryValueFormatter = _rs.QueryValueFormatter = this.QueryValueFormatter;

            if (_op == "LIKE" && SQLLike == SqlLike.NoSet)
            {
                // This node's own SQLLike, not the sqlLike argument, picks this branch; unset
                // means Full, e.g. Name LIKE "a b" renders ([Name] LIKE '%a%b%').
                return String.Format("({0} {1} {2})", _ls.ToString(sqlLike), _op, _rs.ToString("{0}", SqlLike.Full));
            }
            else if (_op == "LIKE" || _op == "NOT LIKE")
            {
                // An explicit mode on this node applies, and NOT LIKE uses the same wildcard
                // handling.
                return String.Format("({0} {1} {2})", _ls.ToString(sqlLike), _op, _rs.ToString("{0}", this.SQLLike));
            }
            else
            {
                // this is to make a like query rather than an equals query for string objects
                if (_ls._col != null && _op == op.Equals)
                {
                    // Only NVarChar and VarChar columns switch; the value leaf renders as a plain
                    // quoted string with no % added, so Name = "abc" becomes ([Name] like 'abc').
                    if (_ls._col.SqlType == System.Data.SqlDbType.NVarChar || _ls._col.SqlType == System.Data.SqlDbType.VarChar)
                    {
                        return String.Format("({0} {1} {2})", _ls.ToString(sqlLike), "like", _rs.ToString());
                    }
                }

                if (_rs != null)
                {
                    // if there is a left side
                    if (_ls._col != null)
                    {
                        // This literal marker is the operator string that BuildIn sets. A string
                        // value that starts or ends with a parenthesis is emitted as is; anything
                        // else is wrapped, e.g. "1,2" gives [Id] in (1,2). These results carry no
                        // outer parentheses.
                        if (_op == "in {{0}}")
                        {
                            string serr = _rs._val as string;
                            if (serr != null)
                            {
                                if (serr.StartsWith("(") || serr.EndsWith(")"))
                                {
                                    return string.Format("[{0}] in {1}", _ls._col, _rs._val);
                                }
                                else
                                {
                                    return string.Format("[{0}] in ({1})", _ls._col, _rs._val);
                                }
                            }
                            else
                            {
                                return string.Format("[{0}] in ({1})", _ls._col, _rs._val);
                            }
                        }
                    }
                }
            }


            // Default binary form, e.g. ([Age] > 5); AND/OR nodes nest this form, giving ((a) AND
            // (b)).
            return String.Format("({0} {1} {2})", _ls.ToString(sqlLike), _op, _rs.ToString());
        }

        #endregion Methods 

        public SqlWhere Clone()
        {
            return SqlWhere.Clone(this);
        }

        /// <summary>
        /// Copies the child tree deeply, but _col, _val and the Parameters list are shared with the
        /// source, so adding a parameter to the clone also changes the original.
        /// </summary>
        public static SqlWhere Clone(SqlWhere sqlwhere)
        {
            SqlWhere opw = new SqlWhere();
            if (sqlwhere._ls != null)
            {
                opw._ls = sqlwhere._ls.Clone();
            }
            if (sqlwhere._rs != null)
            {
                opw._rs = sqlwhere._rs.Clone();
            }
            opw._op = sqlwhere._op;
            opw._col = sqlwhere._col;
            opw._val = sqlwhere._val;
            opw._orderBy = sqlwhere._orderBy;
            opw._parameters = sqlwhere._parameters;
            opw._sqlLike = sqlwhere._sqlLike;
            opw._selectTop = sqlwhere._selectTop;
            opw.QueryValueFormatter = sqlwhere.QueryValueFormatter;
            return opw;
        }

        /// <summary>
        /// Hands this node's LIKE mode to a new child that has none of its own.
        /// </summary>
        private SqlWhere NewSqlWhere(SqlWhere newSqlWhere)
        {

            if (newSqlWhere.SQLLike == SqlLike.NoSet)
            {
                newSqlWhere.SQLLike = this.SQLLike;
            }
            return newSqlWhere;
        }

        /// <summary>
        /// When empty, only sqlw's children, operator and LIKE mode are adopted; its column, value,
        /// parameters, top and order are not. Otherwise the current condition moves into a new left
        /// node that keeps this node's SQLLike, so a.And(b).And(c) gives ((a AND b) AND c). Returns
        /// this for chaining.
        /// </summary>
        public SqlWhere And(SqlWhere sqlw)
        {
            if (this.IsEmpty)
            {
                this._ls = sqlw._ls;
                this._op = sqlw._op;
                this._rs = sqlw._rs;
                if (sqlw.SQLLike != SqlLike.NoSet)
                {
                    this.SQLLike = sqlw.SQLLike;
                }
                return this;
            }
            _ls = new SqlWhere(_ls, _op, _rs) { SQLLike = _sqlLike };
            _op = "AND";
            _rs = sqlw;
            return this;
        }

        /// <summary>
        /// An empty node is filled directly; otherwise the new triple inherits this node's LIKE
        /// mode before being joined with AND.
        /// </summary>
        public SqlWhere And(BusinessColumn left, string sqlop, object right)
        {
            if (IsEmpty)
            {
                _ls = new SqlWhere(left);
                _op = sqlop;
                _rs = new SqlWhere(right);
                return this;
            }
            return And(NewSqlWhere(new SqlWhere(left, sqlop, right)));
        }

        /// <summary>
        /// Same steps as And, joining with OR; mixing And and Or nests in call order, so
        /// a.And(b).Or(c) renders ((a AND b) OR c).
        /// </summary>
        public SqlWhere Or(SqlWhere sqlw)
        {
            if (this.IsEmpty)
            {
                this._ls = sqlw._ls;
                this._op = sqlw._op;
                this._rs = sqlw._rs;
                if (sqlw.SQLLike != SqlLike.NoSet)
                {
                    this.SQLLike = sqlw.SQLLike;
                }
                return this;
            }
            _ls = new SqlWhere(_ls, _op, _rs) { SQLLike = _sqlLike };
            _op = "OR";
            _rs = sqlw;
            return this;
        }

        /// <summary>
        /// Mirrors the column form of And, using OR.
        /// </summary>
        public SqlWhere Or(BusinessColumn left, string sqlop, object right)
        {
            if (IsEmpty)
            {
                _ls = new SqlWhere(left);
                _op = sqlop;
                _rs = new SqlWhere(right);
                return this;
            }
            return Or(NewSqlWhere(new SqlWhere(left, sqlop, right)));
        }

        public string Serialize()
        {
            // Produces the XML string that Deserialize reads back.
            return ToXML().OuterXml;
        }

        /// <summary>
        /// The attributes are written only when set. Each child is serialized into its own document
        /// and then imported, because nodes cannot be moved between XmlDocument instances.
        /// </summary>
        private XmlDocument ToXML()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("sqlWhere");
            doc.AppendChild(root);

            if (this._selectTop > 0)
            {
                root.SetAttribute("selectTop", this._selectTop.ToString());
            }

            if (!string.IsNullOrEmpty(this._orderBy))
            {
                root.SetAttribute("orderBy", this._orderBy);
            }

            if (this._sqlLike != SqlLike.NoSet)
            {
                root.SetAttribute("sqlLike", this._sqlLike.ToString());
            }

            if (_col != null)
            {
                XmlElement xecol = doc.CreateElement("col");
                XmlDocument x = new XmlDocument();
                x.LoadXml(_col.Serialize());
                XmlNode xn = doc.ImportNode(x.DocumentElement, true);
                xecol.AppendChild(xn);
                root.AppendChild(xecol);
            }

            if (_val != null)
            {
                XmlElement xeval = doc.CreateElement("val");
                // Types from the core library (the same assembly as string) store FullName; others
                // store an assembly-qualified name so that Type.GetType can resolve them on load.
                xeval.SetAttribute("type", _val.GetType().Assembly == typeof(string).Assembly ? _val.GetType().FullName : _val.GetType().AssemblyQualifiedName);
                if (_val.GetType() == typeof(DateTime))
                {
                    var v = (DateTime)_val;
                    // The hour is written without a leading zero; Deserialize reads it back
                    // through the DateTime type converter.
                    xeval.InnerText = v.ToString("yyyy-MM-dd H:mm:ss.fff");
                }
                else
                {
                    xeval.InnerText = _val.ToString();
                }
                root.AppendChild(xeval);
            }

            if (_ls != null)
            {
                XmlElement xels = doc.CreateElement("ls");
                XmlNode xn = doc.ImportNode(_ls.ToXML().DocumentElement, true);
                xels.AppendChild(xn);
                root.AppendChild(xels);
            }

            if (_rs != null)
            {
                XmlElement xers = doc.CreateElement("rs");
                XmlNode xn = doc.ImportNode(_rs.ToXML().DocumentElement, true);
                xers.AppendChild(xn);
                root.AppendChild(xers);
            }

            if (_op != null)
            {
                XmlElement xeop = doc.CreateElement("op");
                xeop.InnerText = _op;
                root.AppendChild(xeop);
            }
            return doc;
        }

        public static SqlWhere Deserialize(string xml)
        {
            SqlWhere r = new SqlWhere();
            XmlDocument doc = new XmlDocument();
            // With a null resolver, external resources referenced by the XML are not fetched
            // during load.
            doc.XmlResolver = null;
            doc.LoadXml(xml);

            string stop = doc.DocumentElement.GetAttribute("selectTop");
            if (!string.IsNullOrEmpty(stop))
            {
                r._selectTop = Convert.ToInt32(stop);
            }

            string orderby = doc.DocumentElement.GetAttribute("orderBy");
            if (!string.IsNullOrEmpty(orderby))
            {
                r._orderBy = orderby;
            }

            string sqllike = doc.DocumentElement.GetAttribute("sqlLike");
            if (!string.IsNullOrEmpty(sqllike))
            {
                r._sqlLike = (SqlLike)Enum.Parse(typeof(SqlLike), sqllike);
            }

            // A col element takes precedence, and a val element is read only when no column is
            // present, matching the leaf rule in ToString.
            if (doc.DocumentElement.SelectSingleNode("./col") != null)
            {
                r._col = BusinessColumn.Deserialize(doc.DocumentElement.SelectSingleNode("./col").InnerXml);
            }
            else if (doc.DocumentElement.SelectSingleNode("./val") != null)
            {
                // The type name comes from the type attribute, and its TypeConverter turns the
                // element text back into a value of that type.
                Type t = Type.GetType(doc.DocumentElement.SelectSingleNode("./val").Attributes["type"].Value);
                string s = doc.DocumentElement.SelectSingleNode("./val").InnerText.Replace("&amp;", "&");
                TypeConverter tc = TypeDescriptor.GetConverter(t);
                r._val = tc.ConvertFromString(s);
            }

            if (doc.DocumentElement.SelectSingleNode("./ls") != null)
            {
                // InnerXml of ls/rs is the nested sqlWhere element, so each child is parsed
                // recursively as a full document.
                r._ls = Deserialize(doc.DocumentElement.SelectSingleNode("./ls").InnerXml);
            }

            if (doc.DocumentElement.SelectSingleNode("./rs") != null)
            {
                r._rs = Deserialize(doc.DocumentElement.SelectSingleNode("./rs").InnerXml);
            }

            if (doc.DocumentElement.SelectSingleNode("./op") != null)
            {
                // Writes the backing field directly, so the stored operator text is kept exactly
                // as it appears in the XML.
                r.__op = doc.DocumentElement.SelectSingleNode("./op").InnerText;
            }

            return r;
        }

        /// <summary>
        /// Quotes each element, doubles embedded quotes, joins them with commas and wraps the list
        /// in parentheses. For example, a and b'c give ('a','b''c'), rendered as [Col] in
        /// ('a','b''c'). An empty sequence gives ().
        /// </summary>
        public static SqlWhere BuildIn(BusinessColumn left, IEnumerable<string> elements)
        {
            return new SqlWhere(left, "in {{0}}", string.Format("({0})", string.Join(",", elements.Select(str => string.Format("'{0}'", str.Replace("'", "''"))))));
        }

    }
}
