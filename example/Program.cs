/*
 * Exercises the library in one run: it checks the connection, adds two customers and a supplier,
 * edits and lists the customers, then posts invoices through the shared header and line collection
 * and through PostPurchaseInvoice, printing each result and balance. Every call after Connect
 * needs that connection, since SDO throws InvalidOperationException for record and posting calls
 * without one.
 */
using System;
using System.IO;
using SDOv23;

// Runs each job of the library once against the company data folder given as the argument.
string folder = args[0];
SDO sdo = new SDO();
// TestConnection opens and closes a workspace of its own, so neither of these calls leaves sdo
// connected.
Console.WriteLine("TestConnection (missing folder): " + sdo.TestConnection(Path.Combine(folder, "missing"), "", "", ""));
Console.WriteLine("TestConnection: " + sdo.TestConnection(folder, "", "", ""));
Console.WriteLine("Connect: " + sdo.Connect(folder, "", "", ""));

ICustomerData customers = sdo.GetCustomer();
foreach (var (accRef, name) in new[] { ("ACME01", "Acme Ltd"), ("BRIGHT01", "Bright Sparks") })
{
    customers.AddNew();
    customers.SetField("ACCOUNT_REF", accRef);
    customers.SetField("NAME", name);
    // The text is converted to the type of the field's current value; if that is a double, "500"
    // becomes 500.0.
    customers.SetFieldAsString("CREDIT_LIMIT", "500");
    customers.Update();
}
ISupplierData suppliers = sdo.GetSupplier();
suppliers.AddNew();
suppliers.SetField("ACCOUNT_REF", "PAPER01");
suppliers.SetField("NAME", "Paper Supplies");
suppliers.Update();

customers.Find("BRI", true);
customers.Edit();
customers.SetField("NAME", "Bright Sparks plc");
customers.Update();
customers.MoveFirst();
while (!customers.IsEOF())
{
    Console.WriteLine($"Customer {customers.GetField("ACCOUNT_REF")}: {customers.GetField("NAME")}, credit limit {customers.GetField("CREDIT_LIMIT")}");
    customers.MoveNext();
}
Console.WriteLine("Customers: " + customers.Count());

IInvoiceHeader header = sdo.GetInvoiceHeader();
header.ACCOUNT_REF = "ACME01";
header.INVOICE_DATE = DateTime.Today;
IInvoiceItemLineCollection lines = sdo.GetInvoiceItemCollection();
foreach (double net in new[] { 100.0, 50.0 })
{
    IInvoiceItemLine line = lines.Add();
    line.DESCRIPTION = "Consulting";
    line.NET_AMOUNT = net;
    line.TAX_AMOUNT = net * 0.2;
}
// A successful post replaces the SDO's header and line collection, so the header and lines
// variables no longer feed later posts, which is why the code below fetches them again.
Console.WriteLine("PostSalesInvoice: " + sdo.PostSalesInvoice());
customers.Find("ACME01", false);
Console.WriteLine("ACME01 BALANCE: " + customers.GetField("BALANCE"));

sdo.GetInvoiceHeader().ACCOUNT_REF = "PAPER01";
sdo.GetInvoiceItemCollection().Add().NET_AMOUNT = 40;
Console.WriteLine("PostSalesInvoice(sdoLedgerPurchase): " + sdo.PostSalesInvoice(sdoLedgerTypes.sdoLedgerPurchase));
// Builds its own one-line posting on the purchase ledger from these arguments (net 10, tax 2) and
// leaves the shared header and lines untouched.
Console.WriteLine("PostPurchaseInvoice: " + sdo.PostPurchaseInvoice("PAPER01", DateTime.Today.AddDays(30), "Paper", "INV-7", 10, 2, "5000", 1, 0));
suppliers.Find("PAPER01", false);
Console.WriteLine("PAPER01 BALANCE: " + suppliers.GetField("BALANCE"));

// A failed post keeps this header and line pending in sdo.
sdo.GetInvoiceHeader().ACCOUNT_REF = "NOBODY";
sdo.GetInvoiceItemCollection().Add().NET_AMOUNT = 1;
Console.WriteLine("PostSalesInvoice (unknown account): " + sdo.PostSalesInvoice());
sdo.Disconnect();
Console.WriteLine("Disconnected");
