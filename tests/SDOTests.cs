/*
 * xUnit tests that drive SDO against whatever engine type Open resolves, each test making a new
 * SDO connected to the test output folder. The counts and balances asserted assume that each fresh
 * connection starts with no customers or suppliers. The helpers take dynamic, so one helper serves
 * both record interfaces, and they assert that each step succeeds.
 */
using System;
using System.IO;
using SDOv23;
using Xunit;

public class SDOTests
{
    /// <summary>
    /// The folder the tests run from exists, which Connect needs; "missing" beneath it is expected
    /// not to.
    /// </summary>
    static readonly string Folder = AppContext.BaseDirectory;

    static SDO Connected()
    {
        SDO sdo = new SDO();
        Assert.True(sdo.Connect(Folder, "manager", "", ""));
        return sdo;
    }

    // Customers and suppliers have the same members, under two interfaces.
    static void Add(dynamic records, string accRef, string name = "")
    {
        Assert.True(records.AddNew());
        records.SetField("ACCOUNT_REF", accRef);
        records.SetField("NAME", name);
        Assert.True(records.Update());
    }

    static double Balance(dynamic records, string accRef)
    {
        Assert.True(records.Find(accRef, false));
        return (double)records.GetField("BALANCE");
    }

    [Fact]
    public void ConnectsOnlyToAnExistingFolder()
    {
        SDO sdo = new SDO();
        string missing = Path.Combine(Folder, "missing");
        Assert.False(sdo.TestConnection(missing, "", "", ""));
        Assert.False(sdo.Connect(missing, "", "", ""));
        // A failed Connect leaves no workspace, so GetCustomer throws, and Disconnect then does
        // nothing.
        Assert.Throws<InvalidOperationException>(() => sdo.GetCustomer());
        sdo.Disconnect();

        Assert.True(sdo.TestConnection(Folder, "", "", ""));
        Assert.True(sdo.Connect(Folder, "", "", ""));
        ICustomerData customers = sdo.GetCustomer();
        Add(customers, "A1", "Alpha");
        // TestConnection uses a workspace of its own, so sdo's connection and its one customer are
        // still there afterwards.
        Assert.True(sdo.TestConnection(Folder, "", "", ""));
        Assert.Equal(1, sdo.GetCustomer().Count());

        sdo.Disconnect();
        Assert.Throws<InvalidOperationException>(() => sdo.GetCustomer());
    }

    [Fact]
    public void MaintainsCustomers()
    {
        ICustomerData customers = Connected().GetCustomer();
        Add(customers, "ACME01", "Acme");
        Add(customers, "BRIGHT01", "Bright");
        Assert.True(customers.AddNew());
        // CancelUpdate drops the pending new record, so the count stays at 2.
        Assert.True(customers.CancelUpdate());
        Assert.Equal(2, customers.Count());

        Assert.True(customers.MoveFirst());
        Assert.Equal("ACME01", customers.GetField("ACCOUNT_REF"));
        Assert.True(customers.MoveNext());
        Assert.False(customers.MoveNext());
        Assert.True(customers.IsEOF());
        // Move counts from 1, so Move(1) reaches the first record, Acme.
        customers.Move(1);
        Assert.Equal("Acme", customers.GetField("NAME"));

        Assert.True(customers.Find("BRI", true));
        // A failed exact find leaves the cursor on BRIGHT01 from the partial find, which Edit then
        // works on.
        Assert.False(customers.Find("BRI", false));
        Assert.True(customers.Edit());
        customers.SetField("NAME", "Bright plc");
        Assert.True(customers.Update());
        Assert.Equal("Bright plc", customers.GetField("NAME"));

        // A new record's balance is 0, which is what allows it to be removed.
        Assert.True(customers.CanRemove());
        Assert.True(customers.Remove());
        Assert.Equal(1, customers.Count());
        Assert.False(customers.Find("BRIGHT01", false));
    }

    [Fact]
    public void MaintainsSuppliersApartFromCustomers()
    {
        SDO sdo = Connected();
        ISupplierData suppliers = sdo.GetSupplier();
        Add(suppliers, "PAPER01");
        Assert.True(suppliers.MoveLast());
        Assert.Equal("PAPER01", suppliers.GetField("ACCOUNT_REF"));
        // MovePrev from the only record goes before the first, so it returns false and IsBOF is
        // true.
        Assert.False(suppliers.MovePrev());
        Assert.True(suppliers.IsBOF());
        Assert.Equal(1, suppliers.Count());
        Assert.Equal(0, sdo.GetCustomer().Count());
    }

    [Fact]
    public void SetFieldAsStringTakesTheFieldsType()
    {
        ICustomerData customers = Connected().GetCustomer();
        customers.AddNew();
        customers.SetFieldAsString("CREDIT_LIMIT", "500.5");
        Assert.Equal(500.5, customers.GetField("CREDIT_LIMIT"));
        // With a null current value there is no type to convert to, so "0123" is stored as text
        // and keeps its leading zero.
        customers.SetField("TELEPHONE", null);
        customers.SetFieldAsString("TELEPHONE", "0123");
        Assert.Equal("0123", customers.GetField("TELEPHONE"));
    }

    [Fact]
    public void PostsSalesInvoiceToCustomer()
    {
        SDO sdo = Connected();
        ICustomerData customers = sdo.GetCustomer();
        Add(customers, "ACME01", "Acme");
        IInvoiceHeader header = sdo.GetInvoiceHeader();
        IInvoiceItemLineCollection lines = sdo.GetInvoiceItemCollection();
        header.ACCOUNT_REF = "NOBODY";
        lines.Add().NET_AMOUNT = 999;
        IInvoiceItemLine line = lines.Add();
        line.NET_AMOUNT = 100;
        line.TAX_AMOUNT = 20;
        lines.Add().NET_AMOUNT = 5;
        // Removing index 0 drops the 999 line, leaving 100 net, 20 tax and 5 net to post.
        lines.Remove(0);
        Assert.Same(line, lines.Item(0));
        // NOBODY is not a customer, so the post fails and the same header stays pending.
        Assert.False(sdo.PostSalesInvoice());
        Assert.Same(header, sdo.GetInvoiceHeader());

        header.ACCOUNT_REF = "ACME01";
        Assert.True(sdo.PostSalesInvoice());
        Assert.Equal(125, Balance(customers, "ACME01"));
        // The successful post swapped in a new, empty header and line collection.
        Assert.NotSame(header, sdo.GetInvoiceHeader());
        Assert.NotSame(lines, sdo.GetInvoiceItemCollection());
        Assert.Null(sdo.GetInvoiceHeader().ACCOUNT_REF);
    }

    [Fact]
    public void PostsSalesInvoiceOnPurchaseLedgerToSupplier()
    {
        SDO sdo = Connected();
        Add(sdo.GetSupplier(), "PAPER01");
        sdo.GetInvoiceHeader().ACCOUNT_REF = "PAPER01";
        sdo.GetInvoiceItemCollection().Add().NET_AMOUNT = 40;
        // The purchase ledger type sends this sales post to the supplier, whose balance becomes
        // the 40 net.
        Assert.True(sdo.PostSalesInvoice(sdoLedgerTypes.sdoLedgerPurchase));
        Assert.Equal(40, Balance(sdo.GetSupplier(), "PAPER01"));
    }

    [Fact]
    public void PostsPurchaseInvoiceToSupplier()
    {
        SDO sdo = Connected();
        Add(sdo.GetSupplier(), "PAPER01");
        Assert.True(sdo.PostPurchaseInvoice("PAPER01", DateTime.Today, "Paper", "INV-7", 10, 2, "5000", 1, 0));
        // ACME01 is not a supplier here, so the post fails and PAPER01 keeps 10 net plus 2 tax,
        // 12.
        Assert.False(sdo.PostPurchaseInvoice("ACME01", DateTime.Today, "Paper", "INV-8", 10, 2, "5000", 1, 0));
        Assert.Equal(12, Balance(sdo.GetSupplier(), "PAPER01"));
    }
}
