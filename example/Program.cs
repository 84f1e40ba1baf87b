/*
 * Builds a small in-memory set of entities and prints them, joining related records only by
 * matching string id fields in LINQ. A Bib is created first, then a receipt header whose detail
 * lines carry its Id and the Bib's ID, then issues that point at a detail line, and finally a
 * product with its serial parts. Each later step reads ids from objects made earlier, so the order
 * of construction matters.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using GALREVAN.SLibrary.ExtendEntities.OldEntities;
using GALREVAN.SLibrary.ExtendEntities.OldEntities.TQ;

namespace OldEntities.Example
{
    /// <summary>
    /// Uses the entity classes as a calling layer would: one pass through each job.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Bib bib = new Bib
            {
                ID = "B1",
                Title = "Tạp chí Khoa học",
                Title_UnSigned = "Tap chi Khoa hoc",
                Author = "Nguyễn Văn A",
                Author_UnSigned = "Nguyen Van A",
                Bib_Status_Id = BibStatusId.SYSTEMID01,
                XmlData = new XElement("record", new XElement("f245", "Tạp chí Khoa học")),
                Price = "120000"
            };
            // The ?. makes a missing f245 element print as empty instead of throwing.
            // Decimal.Parse uses the current culture, and "120000" has no separator, so it reads
            // as 120000.
            Console.WriteLine("Bib {0}: {1} / {2} ({3}), price {4}", bib.ID, bib.Title, bib.Title_UnSigned,
                bib.XmlData.Element("f245")?.Value, Decimal.Parse(bib.Price));
            // The status check uses == against the constant, so a match needs the exact code.
            Console.WriteLine("  status {0} is SYSTEMID01: {1}", bib.Bib_Status_Id,
                bib.Bib_Status_Id == BibStatusId.SYSTEMID01);

            ReceiveSerial receipt = new ReceiveSerial { Id = "R1", ReceiveNo = "PN-001", ReceiveDate = new DateTime(2026, 12, 1) };
            ReceiveSerialDetail[] lines =
            {
                new ReceiveSerialDetail { Id = "D1", ReceiptSerial_Id = receipt.Id, Bib_Id = bib.ID, Amount = "2", Price = "60000" },
                new ReceiveSerialDetail { Id = "D2", ReceiptSerial_Id = receipt.Id, Bib_Id = bib.ID, Amount = "1", Price = "60000" }
            };
            Console.WriteLine("Receipt {0} of {1:yyyy-MM-dd}", receipt.ReceiveNo, receipt.ReceiveDate);
            // Only lines whose ReceiptSerial_Id equals the header's Id are listed; here both D1
            // and D2 match.
            foreach (ReceiveSerialDetail line in lines.Where(l => l.ReceiptSerial_Id == receipt.Id))
            {
                Console.WriteLine("  line {0}: bib {1}, {2} x {3}", line.Id, line.Bib_Id, line.Amount, line.Price);
            }

            SerialIssues[] issues =
            {
                new SerialIssues { ID = "I1", EnumCaption = "No. 1", ReceiptSerialDetail_Id = "D1", Amount = "2", AmountNotReceived = 0 },
                new SerialIssues { ID = "I2", EnumCaption = "No. 2", ReceiptSerialDetail_Id = "D1", Amount = "2", AmountNotReceived = 1 }
            };
            foreach (SerialIssues issue in issues)
            {
                // Single throws unless exactly one line has the issue's detail id, so an issue
                // pointing at an unknown or duplicated line stops the program.
                ReceiveSerialDetail line = lines.Single(l => l.Id == issue.ReceiptSerialDetail_Id);
                // The received count is Amount parsed as int minus AmountNotReceived: I1 gives 2 -
                // 0 = 2, and I2 gives 2 - 1 = 1.
                Console.WriteLine("Issue {0} ({1}) of line {2}: {3} received",
                    issue.ID, issue.EnumCaption, line.Id, int.Parse(issue.Amount) - issue.AmountNotReceived);
            }

            TableProduct product = new TableProduct { ProductId = "P1", ProductName = "Tạp chí Khoa học", LastImportPrice = 60000m };
            TableSerialPart[] parts =
            {
                new TableSerialPart { SerialPartId = "S1", SerialNo = "SN-0001", FrkProductId = product.ProductId },
                new TableSerialPart { SerialPartId = "S2", SerialNo = "SN-0002", FrkProductId = product.ProductId }
            };
            Console.WriteLine("Product {0}: {1}, last import price {2}", product.ProductId, product.ProductName, product.LastImportPrice);
            foreach (TableSerialPart part in parts.Where(p => p.FrkProductId == product.ProductId))
            {
                Console.WriteLine("  part {0}: {1}", part.SerialPartId, part.SerialNo);
            }
        }
    }
}
