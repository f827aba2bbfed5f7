/*
 * Event argument types for item-line events. They carry the line number of an added or changed
 * line, a list of integer pairs for deleted lines, the user-defined-field values changed on a
 * line, and the item and customer numbers chosen from the item master.
 */
using System;
using System.Collections.Generic;
using MiveNia.Accessories;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Core;
 

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    public class ItemAddedEventArgs : EventArgs
    {
        public int Line_Num { get; set; }
        public ItemAddedEventArgs(int lineNum)
        {
            Line_Num = lineNum;
        }
    }

    public class ItemDeletedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds a list of integer pairs, so a single event can report several deleted lines.
        /// </summary>
        public List<Tuple<int, int>> Line_ID { get; set; }

        public ItemDeletedEventArgs(List<Tuple<int, int>> lineID)
        {
            Line_ID = lineID;
        }
    }

    public class ItemChangedEventArgs : EventArgs
    {
        public int Line_Num { get; set; }
        public ItemChangedEventArgs(int lineNum)
        {
            Line_Num = lineNum;
        }
    }

    public class ItemUDFChangedEventArgs : EventArgs
    {
        public int Line_Num;
        public int Comp_Seq_Num;
        public List<UserfieldValueDTO> ChangedUDFs;

        /// <summary>
        /// Alias for the Line_Num field; reading or writing either one uses the same value.
        /// </summary>
        public int Line_ID
        {
            get { return Line_Num; }
            set { Line_Num = value; }
        }

        public ItemUDFChangedEventArgs(int lineNum, int compSeqNum, List<UserfieldValueDTO> changedUDFs)
        {
            Line_Num = lineNum;
            Comp_Seq_Num = compSeqNum;
            ChangedUDFs = changedUDFs;
        }

        /// <summary>
        /// Stores the id through Line_ID, which sets Line_Num and leaves Comp_Seq_Num at 0.
        /// </summary>
        public ItemUDFChangedEventArgs(int opportunityLineId, List<UserfieldValueDTO> changedUDFs)
        {
            Line_ID = opportunityLineId;
            ChangedUDFs = changedUDFs;
        }
    }

    public class ItemMasterSelectedEventArgs : EventArgs
    {
        public string CustomerNumber { get; set; }
        public string ItemNumber { get; set; }
        public bool IsNonInventory { get; set; }


        /// <summary>
        /// The item number comes before the customer number, which is the reverse of the property
        /// order above. IsNonInventory is false unless it is passed.
        /// </summary>
        public ItemMasterSelectedEventArgs(string itemNumber, string customerNumber, bool isNonInventory = false)
        {
            ItemNumber = itemNumber;
            CustomerNumber = customerNumber;
            IsNonInventory = isNonInventory;
        }
    }

}
