/*
 * Mutable property bag of three strings and a DateTime, which reads DateTime.MinValue until set.
 */
using System;

namespace GALREVAN.SLibrary.ExtendEntities.OldEntities.TQ
{
    public class TableSerialPart
    {
        public string SerialPartId { set; get; }

        public string SerialNo { set; get; }
        public DateTime EntryDate { set; get; }

        public String FrkProductId { set; get; }



    }
}
