/*
 * Mutable property bag with no logic, whose string properties are declared without ? yet start as
 * null until assigned.
 */
using System;

namespace GALREVAN.SLibrary.ExtendEntities.OldEntities
{
    public class ReceiveSerial
    {
        public String Id { set; get; }
        public String ReceiveNo { set; get; }
        public String Name { set; get; }
        /// <summary>
        /// Not nullable, so it reads DateTime.MinValue until set.
        /// </summary>
        public DateTime ReceiveDate { set; get; }
        public String Notes { set; get; }
        public String Supplier_Id { set; get; }
        public String Bugget_Id { set; get; }

        public String Order_Id { get; set; }
        public String Create_By { get; set; }
        public String LibCode { get; set; }

    }
}
