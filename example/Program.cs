using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using SoldaRa.PointOfSale.ViewModels;

// Copy a customer with two points entries, then change the copy.
var customer = new PosCustomerView
{
    Name = "Ann",
    PosCustomersPts = new List<PosCustomerPtsView>
    {
        new PosCustomerPtsView { Id = 1, PtsReceived = 10m },
        new PosCustomerPtsView { Id = 2, PtsReceived = 5m }
    }
};
var copy = customer.Clone();
copy.PosCustomersPts[0].PtsReceived = 99m;
Console.WriteLine($"Original points: {customer.PosCustomersPts[0].PtsReceived}, copy's points: {copy.PosCustomersPts[0].PtsReceived}");

// Choose how an invoice is given out.
var printType = new PrintType { PrintTypeId = 3 };
Console.WriteLine($"Print type 3: Paperless={printType.Paperless}, Print={printType.Print}, Both={printType.Both}");

// Check two login requests.
foreach (var login in new[] { new userAuth { Id = "7", Password = "secret" }, new userAuth { Id = "7", Password = "" } })
{
    var errors = new List<ValidationResult>();
    var valid = Validator.TryValidateObject(login, new ValidationContext(login), errors, validateAllProperties: true);
    Console.WriteLine($"Login with password '{login.Password}': {(valid ? "valid" : "invalid, " + string.Join(", ", errors.SelectMany(e => e.MemberNames)))}");
}

// Hand a print job to the printing side as JSON.
var request = new PrintRequest { SellerName = "Sam", ShiftId = "42" };
request.PrinterView.Lines.Add(new LineView { LineText = "Thank you" });
Console.WriteLine(JsonSerializer.Serialize(request));
