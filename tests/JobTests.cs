/*
 * Exercises the point-of-sale view models with xUnit, one fact per behaviour: deep versus shallow
 * copies, the print-type flags and their numeric id, the paired phone properties, login
 * validation, JSON round trips of print and WhatsApp payloads, and the time stamp on a shift
 * report. Each fact builds its own objects, so no state is shared and the facts may run in any
 * order. Validation goes through the private Validate helper, which runs the DataAnnotations
 * validator and returns every failure it finds.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace SoldaRa.PointOfSale.ViewModels.Tests
{
    /// <summary>
    /// One test for each job of the library.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void CustomerCopyHasItsOwnPoints()
        {
            var original = new PosCustomerView
            {
                Name = "Ann",
                PosCustomersPts = new List<PosCustomerPtsView>
                {
                    new PosCustomerPtsView { Id = 1, PtsReceived = 10m },
                    new PosCustomerPtsView { Id = 2, PtsReceived = 5m }
                }
            };

            // Each change below works at a different depth (a scalar, an entry of the list, the
            // list itself), so the asserts show that the copy owns a new list holding new entries.
            var copy = original.Clone();
            copy.Name = "Bob";
            copy.PosCustomersPts[0].PtsReceived = 99m;
            copy.PosCustomersPts.Add(new PosCustomerPtsView { Id = 3 });

            Assert.Equal("Ann", original.Name);
            Assert.Equal(10m, original.PosCustomersPts[0].PtsReceived);
            Assert.Equal(2, original.PosCustomersPts.Count);
            // The untouched second entry still reads 5 in the copy, so the clone copies the values
            // and does not just create empty entries.
            Assert.Equal(5m, copy.PosCustomersPts[1].PtsReceived);
            // A customer without a points list clones to one without a list, rather than throwing
            // or creating an empty list.
            Assert.Null(new PosCustomerView().Clone().PosCustomersPts);
        }

        [Fact]
        public void SettingsCopyIsShallow()
        {
            var profile = new PosProfileView { Header = "Shop" };
            var profileCopy = profile.Clone();
            profileCopy.Header = "Other";

            var printer = new PrinterView { PrinterName = "Front" };
            // The line points back at its printer, so the printer and its lines form a cycle.
            printer.Lines.Add(new LineView { LineText = "Thanks", Printer = printer });
            var printerCopy = printer.Clone();
            printerCopy.PrinterName = "Back";

            Assert.Equal("Shop", profile.Header);
            // Unlike the customer clone, the profile and printer copies share their collections
            // with the source, so editing them through either object changes both.
            Assert.Same(profile.CustomerServiceDevices, profileCopy.CustomerServiceDevices);
            Assert.Equal("Front", printer.PrinterName);
            Assert.Same(printer.Lines, printerCopy.Lines);
        }

        [Fact]
        public void PrintTypeIdSetsExactlyOneFlag()
        {
            var type = new PrintType();
            foreach (byte id in new byte[] { 1, 2, 3 })
            {
                // All three flags are set first, so each pass shows that assigning the id also
                // clears the flags it does not select.
                type.Paperless = type.Print = type.Both = true;
                type.PrintTypeId = id;
                Assert.Equal(new[] { id == 1, id == 2, id == 3 }, new[] { type.Paperless, type.Print, type.Both });
                Assert.Equal(id, type.PrintTypeId);
            }

            // An id outside 1 to 3 clears every flag, and with no flag set the getter then reads
            // 2.
            type.PrintTypeId = 7;
            Assert.False(type.Paperless || type.Print || type.Both);
            Assert.Equal(2, type.PrintTypeId);

            // When several flags are true the getter picks by precedence: Paperless gives 1 ahead
            // of Print, and Print gives 2 ahead of Both.
            Assert.Equal(1, new PrintType { Paperless = true, Print = true, Both = true }.PrintTypeId);
            Assert.Equal(2, new PrintType { Print = true, Both = true }.PrintTypeId);
            Assert.Equal(3, new PrintType { Both = true }.PrintTypeId);
        }

        [Fact]
        public void UserPhoneNumbersStayInStep()
        {
            var user = new UserDto { Phone = "111" };
            Assert.Equal("111", user.PhoneNumber);

            user.PhoneNumber = "222";
            Assert.Equal("222", user.Phone);

            // An empty PhoneNumber is kept on PhoneNumber alone and leaves Phone at its last
            // value, while a non-empty one is copied across.
            user.PhoneNumber = "";
            Assert.Equal("", user.PhoneNumber);
            Assert.Equal("222", user.Phone);
        }

        [Fact]
        public void LoginRequestNeedsPassword()
        {
            Assert.Empty(Validate(new userAuth { Id = "7", Password = "secret" }));

            var errors = Validate(new userAuth { Id = "7", Password = "" });
            // Only the password fails here, so the failing result must name that member.
            Assert.Contains(errors, e => e.MemberNames.Contains(nameof(userAuth.Password)));
        }

        [Fact]
        public void PrintRequestsRoundTripThroughJson()
        {
            var request = new PrintRequest();
            // A new request already holds non-null nested views, so a caller can add printer lines
            // without creating the printer first.
            Assert.NotNull(request.PrinterView);
            Assert.NotNull(request.CompanyInfoView);
            Assert.NotNull(request.ShiftDetails);
            Assert.NotNull(request.InvoiceHeaderView);
            Assert.NotNull(request.PosProfile);

            request.SellerName = "Sam";
            request.ShiftId = "42";
            request.PrinterView.Lines.Add(new LineView { LineText = "Total" });
            // The round trip must keep the nested printer lines as well as the top-level strings.
            var back = JsonSerializer.Deserialize<PrintRequest>(JsonSerializer.Serialize(request))!;
            Assert.Equal("Sam", back.SellerName);
            Assert.Equal("42", back.ShiftId);
            Assert.Equal("Total", back.PrinterView.Lines.Single().LineText);

            var hold = new PrintHoldRequest { InvoiceBarcode = "INV-1" };
            Assert.NotNull(hold.CompanyInfoView);
            var holdBack = JsonSerializer.Deserialize<PrintHoldRequest>(JsonSerializer.Serialize(hold))!;
            Assert.Equal("INV-1", holdBack.InvoiceBarcode);
        }

        [Fact]
        public void WhatsAppViewsUseTheirJsonKeys()
        {
            var reply = JsonSerializer.Deserialize<WhatsAppSessionApiResponseView>("{\"success\":true,\"message\":\"ready\"}")!;
            Assert.True(reply.success);
            Assert.Equal("ready", reply.message);
            // Writing the reply back must give exactly the text it was read from, with the same
            // keys in the same order.
            Assert.Equal("{\"success\":true,\"message\":\"ready\"}", JsonSerializer.Serialize(reply));

            var send = new WhatsAppMessageRequestView { CustomerId = 5, InvoiceBarcode = "INV-9" };
            Assert.Equal("{\"CustomerId\":5,\"InvoiceBarcode\":\"INV-9\"}", JsonSerializer.Serialize(send));
        }

        [Fact]
        public void ShiftReportIsStampedAndCarriesStatements()
        {
            // Reading the clock before and after construction lets the check pass even if the date
            // or minute rolls over while the report is built.
            var before = DateTime.Now;
            var report = new UserReportDto();
            var after = DateTime.Now;
            Assert.Contains(report.Date, new[] { before.ToString("dd-MM-yyyy"), after.ToString("dd-MM-yyyy") });
            Assert.Contains(report.Time, new[] { before.ToString("hh:mm tt"), after.ToString("hh:mm tt") });

            // The summary starts with usable statement lists, so entries can be added straight
            // away.
            var summary = new UserPosSummarry();
            summary.SalesStatements.Add(new SalesStatement());
            summary.ForeignSalesStatment.Add(new ForeignSalesStatment { CurrencyShortName = "USD" });
            Assert.Single(summary.SalesStatements);
            Assert.Equal("USD", summary.ForeignSalesStatment.Single().CurrencyShortName);
        }

        private static List<ValidationResult> Validate(object model)
        {
            var results = new List<ValidationResult>();
            // validateAllProperties makes the validator check every attribute, not only Required.
            // The bool result is dropped because the list holds all failures.
            Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
            return results;
        }
    }
}
