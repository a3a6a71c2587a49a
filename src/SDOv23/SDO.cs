/*
 * Gives COM callers one entry point to the accounting engine: Connect creates an engine workspace
 * and keeps it, record and posting calls go through it, and Disconnect drops it. Sales invoices
 * are built in a header and line collection owned by the SDO. Post copies them field by field into
 * an engine invoice and replaces them with empty ones only when the engine accepts the posting.
 * PostPurchaseInvoice instead builds a complete one-line posting from its arguments.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using DorlaTor;
using system = global::System;
namespace SDOv23
{
    [Guid("4F37D47E-AE15-4832-9DAE-90BF81BAF523"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public partial class SDO
    {
        /// <summary>
        /// Null until a Connect succeeds, and again after Disconnect or a failed Connect; Connected
        /// turns null into an InvalidOperationException.
        /// </summary>
        private IWorkSpace workSpace;
        private InvoiceHeader header = new InvoiceHeader();
        private InvoiceItemLineCollection items = new InvoiceItemLineCollection();

        private static IWorkSpace Open(string path, string username, string password, string unique)
        {
            // GetTypeFromProgID gives null when the ProgID is not registered; the fallback loads
            // the type by assembly name and throws rather than returning null.
            Type type = Type.GetTypeFromProgID("DorlaTor.WorkSpace") ?? Type.GetType("DorlaTor.WorkSpace, DorlaTor", true);
            IWorkSpace opened = (IWorkSpace)Activator.CreateInstance(type);
            return opened.Connect(path, username, password, unique) ? opened : null;
        }

        private IWorkSpace Connected
        {
            get
            {
                if (workSpace == null)
                    throw new InvalidOperationException("Connect must succeed first.");
                return workSpace;
            }
        }

        public bool TestConnection(string path, string username, string password, string unique)
        {
            IWorkSpace opened = Open(path, username, password, unique);
            if (opened == null)
                return false;
            opened.Disconnect();
            return true;
        }

        public bool Connect(string path, string username, string password, string unique)
        {
            // Overwrites the field even on failure, so a failed Connect leaves the SDO
            // unconnected.
            workSpace = Open(path, username, password, unique);
            return workSpace != null;
        }

        public void Disconnect()
        {
            if (workSpace == null)
                return;
            workSpace.Disconnect();
            workSpace = null;
        }

        public ISupplierData GetSupplier()
        {
            return new RecordData(Connected.CreateObject("Supplier"));
        }

        public ICustomerData GetCustomer()
        {
            return new RecordData(Connected.CreateObject("Customer"));
        }

        public IInvoiceItemLineCollection GetInvoiceItemCollection()
        {
            return items;
        }

        public IInvoiceHeader GetInvoiceHeader()
        {
            return header;
        }

        public bool PostPurchaseInvoice(string accountRef, system.DateTime dueDate, string details, string invNo, double netAmt, double taxAmt, string nomCode, int taxCode, int deptCode)
        {
            dynamic posting = Connected.CreateObject("Invoice");
            posting.LedgerType = (int)sdoLedgerTypes.sdoLedgerPurchase;
            posting.Header["ACCOUNT_REF"] = accountRef;
            posting.Header["DUE_DATE"] = dueDate;
            posting.Header["INV_REF"] = invNo;
            posting.Header["DETAILS"] = details;
            dynamic item = posting.Items.Add();
            item["NET_AMOUNT"] = netAmt;
            item["TAX_AMOUNT"] = taxAmt;
            item["NOMINAL_CODE"] = nomCode;
            item["TAX_CODE"] = taxCode;
            item["DEPT_NUMBER"] = deptCode;
            item["DESCRIPTION"] = details;
            return posting.Update();
        }

        public bool PostSalesInvoice()
        {
            // No LedgerType is set here, so the engine invoice keeps its own default.
            return Post(Connected.CreateObject("Invoice"));
        }

        public bool PostSalesInvoice(sdoLedgerTypes LedgerType)
        {
            dynamic posting = Connected.CreateObject("Invoice");
            posting.LedgerType = (int)LedgerType;
            return Post(posting);
        }

        private bool Post(dynamic posting)
        {
            CopyByName(typeof(IInvoiceHeader), header, posting.Header);
            foreach (InvoiceItemLine line in items.Lines)
                CopyByName(typeof(IInvoiceItemLine), line, posting.Items.Add());
            // On failure the header and items are kept, so the caller can correct them and post
            // again.
            if (!posting.Update())
                return false;
            header = new InvoiceHeader();
            items = new InvoiceItemLineCollection();
            return true;
        }

        private static void CopyByName(Type type, object source, dynamic fields)
        {
            // Reads the properties the interface declares, not the class, and writes each one
            // under its own name, including values left at their defaults.
            foreach (PropertyInfo property in type.GetProperties())
                fields[property.Name] = property.GetValue(source, null);
        }
    }
}
