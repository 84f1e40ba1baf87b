/*
 * xUnit facts check the entity classes as plain data holders. Unset members keep their type
 * defaults, assigned values read back unchanged, and records relate only through matching id
 * strings. Each test builds its own objects, so none depends on another's state or on run order.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using GALREVAN.SLibrary.ExtendEntities.OldEntities;
using GALREVAN.SLibrary.ExtendEntities.OldEntities.TQ;
using Xunit;

namespace OldEntities.Tests
{
    public class EntityTests
    {
        [Fact]
        public void BibKeepsEachFormApartAndDefaultsUnfilledFields()
        {
            // A fresh Bib leaves reference members null and value members at their defaults, so
            // CreatedDate is DateTime.MinValue and BibIndexAutor is 0.
            Bib empty = new Bib();
            Assert.Null(empty.Title);
            Assert.Null(empty.XmlData);
            Assert.Null(empty.Photo);
            Assert.Equal(DateTime.MinValue, empty.CreatedDate);
            Assert.Equal(0, empty.BibIndexAutor);

            XElement signedXml = new XElement("record", "Tạp chí");
            XElement unsignedXml = new XElement("record", "Tap chi");
            // Signed and unsigned forms are set separately, some here and some after, to show that
            // setting Title or XmlData leaves the unsigned members as they were.
            Bib bib = new Bib { Title_UnSigned = "Tap chi", XmlDataUnsigned = unsignedXml, Price = "120000.50", Photo = new Byte[] { 1, 2 } };
            bib.Title = "Tạp chí";
            bib.XmlData = signedXml;
            Assert.Equal("Tap chi", bib.Title_UnSigned);
            // Assert.Same requires the very XElement instance that was assigned, not an equal one.
            Assert.Same(unsignedXml, bib.XmlDataUnsigned);
            Assert.Same(signedXml, bib.XmlData);
            // InvariantCulture makes the dot the decimal separator, so "120000.50" parses to
            // 120000.50 on any machine.
            Assert.Equal(120000.50m, Decimal.Parse(bib.Price, CultureInfo.InvariantCulture));
            Assert.Equal(new Byte[] { 1, 2 }, bib.Photo);
        }

        [Fact]
        public void StatusMatchesOnlyTheExactCode()
        {
            Bib bib = new Bib { Bib_Status_Id = "SYSTEM_ID_02" };
            Assert.Equal(BibStatusId.SYSTEMID02, bib.Bib_Status_Id);
            Assert.NotEqual(BibStatusId.SYSTEMID01, bib.Bib_Status_Id);
            // Both mismatches fail because string == is ordinal, so a lower-case code or a
            // trailing space is a different status.
            Assert.False(new Bib { Bib_Status_Id = "system_id_02" }.Bib_Status_Id == BibStatusId.SYSTEMID02);
            Assert.False(new Bib { Bib_Status_Id = "SYSTEM_ID_02 " }.Bib_Status_Id == BibStatusId.SYSTEMID02);
        }

        [Fact]
        public void ReceiptLinesPointBackToTheirHeader()
        {
            ReceiveSerial receipt = new ReceiveSerial { Id = "R1" };
            ReceiveSerialDetail[] lines =
            {
                new ReceiveSerialDetail { Id = "D1", ReceiptSerial_Id = receipt.Id, Amount = "2" },
                new ReceiveSerialDetail { Id = "D2", ReceiptSerial_Id = receipt.Id, Amount = "3" },
                new ReceiveSerialDetail { Id = "D3", ReceiptSerial_Id = "R2", Amount = "9" }
            };
            // D3 belongs to R2 and is filtered out, which leaves D1 and D2; their amounts 2 + 3
            // give 5.
            ReceiveSerialDetail[] own = lines.Where(l => l.ReceiptSerial_Id == receipt.Id).ToArray();
            Assert.Equal(new[] { "D1", "D2" }, own.Select(l => l.Id));
            Assert.Equal(5, own.Sum(l => int.Parse(l.Amount)));
        }

        [Fact]
        public void IssuesAreTiedToTheirReceiptLine()
        {
            ReceiveSerialDetail line = new ReceiveSerialDetail { Id = "D1" };
            SerialIssues issue = new SerialIssues { ReceiptSerialDetail_Id = line.Id, Amount = "3", AmountNotReceived = 1 };
            Assert.Equal(line.Id, issue.ReceiptSerialDetail_Id);
            // Received quantity is Amount minus AmountNotReceived: 3 - 1 = 2.
            Assert.Equal(2, int.Parse(issue.Amount) - issue.AmountNotReceived);
        }

        [Fact]
        public void SerialPartsPointToTheirProduct()
        {
            TableProduct product = new TableProduct { ProductId = "P1", BookPublishingYear = "2026" };
            TableSerialPart[] parts =
            {
                new TableSerialPart { SerialPartId = "S1", FrkProductId = product.ProductId },
                new TableSerialPart { SerialPartId = "S2", FrkProductId = "P2" }
            };
            // Single fails the test if zero or several parts point at P1; S2 points at P2 and is
            // skipped.
            Assert.Equal("S1", parts.Single(p => p.FrkProductId == product.ProductId).SerialPartId);
            // EntryDate and ModifyDate were never set, so they stay DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, product.EntryDate);
            Assert.Equal(DateTime.MinValue, product.ModifyDate);
        }
    }
}
