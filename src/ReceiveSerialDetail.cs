/*
 * Mutable property bag with no logic, in which every property is a string, ids included, and none
 * is checked here.
 */
using System;

namespace GALREVAN.SLibrary.ExtendEntities.OldEntities
{
    public class ReceiveSerialDetail
    {
        public String Id { set; get; }
        public String ReceiptSerial_Id { set; get; }
        public String SerialFrequency_Id { set; get; }
        public String Bib_Id { set; get; }
        /// <summary>
        /// Amount, Price, Rate and Discount are strings, so this class does no numeric parsing or
        /// checks on them.
        /// </summary>
        public String Amount { set; get; }
        public String Price { set; get; }
        public String TypeCurrency { set; get; }
        public String Rate { set; get; }
        public String Discount { set; get; }
        public String Notes { set; get; }
        public String LibCode { set; get; }
        public string ReceiptSerialIndex { get; set; }
    }
}
