/*
 * Declares the COM contract for the SDO component: a root ISDO interface, record-cursor interfaces
 * for customer and supplier data, an invoice header, and invoice item lines with their collection.
 * ISDO is the entry point. Its Get members hand back the other interfaces, and its posting members
 * take either explicit values or, for sales invoices, nothing or a ledger type. Every interface
 * has a fixed GUID and is dual, so clients can bind through the vtable or by DispId through
 * IDispatch. The enums also carry GUIDs, so their names and zero-based values appear to COM
 * clients.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using system = global::System;
namespace SDOv23
{
    public partial class SDO : ISDO
    {
    }
    /// <summary>
    /// The GUID is the interface identifier COM uses, so changing it turns this into a new
    /// interface for every compiled client. Dual means each member can be reached both through the
    /// vtable and by its DispId through IDispatch.
    /// </summary>
    [Guid("4012F635-B49D-4BF0-9910-04ACD9544D4C"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICustomerData
    {
        /// <summary>
        /// DispIds start at 1 within each interface, and late-bound callers resolve names to them.
        /// Renumbering or reusing one silently sends existing callers to a different member. The
        /// bool results cross COM as VARIANT_BOOL.
        /// </summary>
        [DispId(1)]
        bool MoveFirst();
        
        [DispId(2)]
        bool MoveNext();
        
        [DispId(3)]
        bool MovePrev();
        
        [DispId(4)]
        bool MoveLast();
        
        /// <summary>
        /// Unlike the other positioning members, Move returns no success flag, so in this interface
        /// the only feedback on position comes from IsBOF and IsEOF.
        /// </summary>
        [DispId(5)]
        void Move(int recno);
        
        [DispId(6)]
        bool IsBOF();
        
        [DispId(7)]
        bool IsEOF();
        
        /// <summary>
        /// The @ lets the contextual keyword partial serve as a plain parameter name. The flag is
        /// passed alongside accRef to Find.
        /// </summary>
        [DispId(8)]
        bool Find(string accRef, bool @partial);
        
        [DispId(9)]
        bool AddNew();
        
        [DispId(10)]
        bool Edit();
        
        [DispId(11)]
        bool Remove();
        
        [DispId(12)]
        bool Update();
        
        [DispId(13)]
        bool CancelUpdate();
        
        [DispId(14)]
        bool CanRemove();
        
        [DispId(15)]
        int Count();
        
        /// <summary>
        /// The object result is marshalled as a VARIANT, so the field's type is decided at run
        /// time, and late-bound callers receive it with no declared type.
        /// </summary>
        [DispId(16)]
        object GetField(string strField);
        
        [DispId(17)]
        void SetField(string strField, object value);
        
        /// <summary>
        /// SetField takes the value as a VARIANT, while this member takes text, giving callers that
        /// hold only strings their own entry point under DispId 18.
        /// </summary>
        [DispId(18)]
        void SetFieldAsString(string strField, string value);
    }
    /// <summary>
    /// Every member is a read-write property. Under IDispatch a property's get and set share one
    /// DispId and are told apart by the invoke flags, so DispIds 1 to 64 map one to one onto the 64
    /// properties.
    /// </summary>
    [Guid("4E0C4C7A-BAC8-47DB-BA19-CBFC83536523"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoiceHeader
    {
        [DispId(1)]
        string ACCOUNT_REF { get; set; }
        
        [DispId(2)]
        string ADDRESS_1 { get; set; }
        
        [DispId(3)]
        string ADDRESS_2 { get; set; }
        
        [DispId(4)]
        string ADDRESS_3 { get; set; }
        
        [DispId(5)]
        string ADDRESS_4 { get; set; }
        
        [DispId(6)]
        string ADDRESS_5 { get; set; }
        
        /// <summary>
        /// Numeric types are fixed by the contract: double crosses as a COM double, short as a
        /// 16-bit integer and byte as an unsigned char. Byte-typed properties such as CURRENCY
        /// therefore cannot hold values outside 0 to 255.
        /// </summary>
        [DispId(7)]
        double AMOUNT_PREPAID { get; set; }
        
        [DispId(8)]
        string BANK_CODE { get; set; }
        
        [DispId(9)]
        double BASE_TOT_NET { get; set; }
        
        [DispId(10)]
        double BASE_TOT_TAX { get; set; }
        
        [DispId(11)]
        double BASE_CARR_NET { get; set; }
        
        [DispId(12)]
        double BASE_CARR_TAX { get; set; }
        
        [DispId(13)]
        double BASE_SETT_DISC_RATE { get; set; }
        
        [DispId(14)]
        double BASE_AMOUNT_PAID { get; set; }
        
        [DispId(15)]
        int CARR_DEPT_NUMBER { get; set; }
        
        [DispId(16)]
        double CARR_NET { get; set; }
        
        [DispId(17)]
        string CARR_NOM_CODE { get; set; }
        
        [DispId(18)]
        double CARR_TAX { get; set; }
        
        [DispId(19)]
        short CARR_TAX_CODE { get; set; }
        
        [DispId(20)]
        string CONSIGNMENT_REF { get; set; }
        
        [DispId(21)]
        string CONTACT_NAME { get; set; }
        
        [DispId(22)]
        short COURIER { get; set; }
        
        [DispId(23)]
        byte CURRENCY { get; set; }
        
        [DispId(24)]
        byte CURRENCY_USED { get; set; }
        
        [DispId(25)]
        double CUST_DISC_RATE { get; set; }
        
        [DispId(26)]
        string CUST_ORDER_NUMBER { get; set; }
        
        [DispId(27)]
        string CUST_TEL_NUMBER { get; set; }
        
        [DispId(28)]
        string DEL_ADDRESS_1 { get; set; }
        
        [DispId(29)]
        string DEL_ADDRESS_2 { get; set; }
        
        [DispId(30)]
        string DEL_ADDRESS_3 { get; set; }
        
        [DispId(31)]
        string DEL_ADDRESS_4 { get; set; }
        
        [DispId(32)]
        string DEL_ADDRESS_5 { get; set; }
        
        [DispId(33)]
        short DELETED_FLAG { get; set; }
        
        [DispId(34)]
        string DELIVERY_NAME { get; set; }
        
        [DispId(35)]
        byte DISCOUNT_TYPE { get; set; }
        
        [DispId(36)]
        double EURO_GROSS { get; set; }
        
        [DispId(37)]
        double EURO_RATE { get; set; }
        
        [DispId(38)]
        int EXTERNAL_USAGE { get; set; }
        
        [DispId(39)]
        int FIRST_ITEM { get; set; }
        
        [DispId(40)]
        double FOREIGN_GROSS { get; set; }
        
        [DispId(41)]
        double FOREIGN_RATE { get; set; }
        
        [DispId(42)]
        short GLOBAL_DEPT_NUMBER { get; set; }
        
        [DispId(43)]
        string GLOBAL_DETAILS { get; set; }
        
        [DispId(44)]
        string GLOBAL_NOM_CODE { get; set; }
        
        [DispId(45)]
        short GLOBAL_TAX_CODE { get; set; }
        
        /// <summary>
        /// DateTime is marshalled as an OLE Automation DATE. The system alias resolves to
        /// global::System, so this reference cannot be captured by a nested namespace or type named
        /// System.
        /// </summary>
        [DispId(46)]
        system.DateTime INVOICE_DATE { get; set; }
        
        [DispId(47)]
        int INVOICE_NUMBER { get; set; }
        
        [DispId(48)]
        byte INVOICE_TYPE_CODE { get; set; }
        
        [DispId(49)]
        double ITEMS_NET { get; set; }
        
        [DispId(50)]
        double ITEMS_TAX { get; set; }
        
        [DispId(51)]
        string NAME { get; set; }
        
        [DispId(52)]
        string NOTES_1 { get; set; }
        
        [DispId(53)]
        string NOTES_2 { get; set; }
        
        [DispId(54)]
        string NOTES_3 { get; set; }
        
        [DispId(55)]
        string ORDER_NUMBER { get; set; }
        
        [DispId(56)]
        string PAYMENT_REF { get; set; }
        
        [DispId(57)]
        byte PAYMENT_TYPE { get; set; }
        
        [DispId(58)]
        byte POSTED_CODE { get; set; }
        
        [DispId(59)]
        byte PRINTED_CODE { get; set; }
        
        [DispId(60)]
        double SETTLEMENT_DISC_RATE { get; set; }
        
        [DispId(61)]
        short SETTLEMENT_DUE_DAYS { get; set; }
        
        [DispId(62)]
        byte STATUS { get; set; }
        
        [DispId(63)]
        string TAKEN_BY { get; set; }
        
        [DispId(64)]
        int TOTAL_BYTES { get; set; }
    }
    /// <summary>
    /// A separate interface from the header, with its own GUID, and its DispIds start again at 1.
    /// </summary>
    [Guid("E0866BF8-0231-47F6-890F-059CA5147400"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoiceItemLine
    {
        [DispId(1)]
        string Text { get; set; }
        
        [DispId(2)]
        string POST_TEXT { get; set; }
        
        [DispId(3)]
        int SERVICE_ITEM_LINES { get; set; }
        
        [DispId(4)]
        double NET_AMOUNT { get; set; }
        
        [DispId(5)]
        double FULL_NET_AMOUNT { get; set; }
        
        [DispId(6)]
        double TAX_AMOUNT { get; set; }
        
        [DispId(7)]
        string NOMINAL_CODE { get; set; }
        
        [DispId(8)]
        short TAX_CODE { get; set; }
        
        [DispId(9)]
        double TAX_RATE { get; set; }
        
        [DispId(10)]
        short DEPT_NUMBER { get; set; }
        
        [DispId(11)]
        string DESCRIPTION { get; set; }
        
        [DispId(12)]
        double UNIT_PRICE { get; set; }
    }
    [Guid("81CBDDAC-9A6D-4BB4-B571-21531350D57D"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoiceItemLineCollection
    {
        /// <summary>
        /// Add takes no argument and returns the new line, so callers set the line's properties on
        /// the returned IInvoiceItemLine. Remove and Item both address a line by an int index.
        /// </summary>
        [DispId(1)]
        IInvoiceItemLine Add();
        
        [DispId(2)]
        void Remove(int index);
        
        [DispId(3)]
        IInvoiceItemLine Item(int index);
    }
    /// <summary>
    /// Root interface: connection handling, access to the other interfaces, and posting all go
    /// through these members.
    /// </summary>
    [Guid("E258E23A-02CB-458B-AF12-63022DD906C4"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISDO
    {
        /// <summary>
        /// TestConnection and Connect take the same four strings and both report success as bool,
        /// while Disconnect returns nothing.
        /// </summary>
        [DispId(1)]
        bool TestConnection(string path, string username, string password, string unique);
        
        [DispId(2)]
        bool Connect(string path, string username, string password, string unique);
        
        [DispId(3)]
        void Disconnect();
        
        /// <summary>
        /// Each Get member returns an interface rather than a class, so clients receive COM
        /// interface pointers and see only the members declared in these interfaces.
        /// </summary>
        [DispId(4)]
        ISupplierData GetSupplier();
        
        [DispId(5)]
        ICustomerData GetCustomer();
        
        [DispId(6)]
        IInvoiceItemLineCollection GetInvoiceItemCollection();
        
        [DispId(7)]
        IInvoiceHeader GetInvoiceHeader();
        
        /// <summary>
        /// Everything needed to post is passed here as arguments, with dueDate crossing as a DATE
        /// and the three codes as int. The sales posting members take at most a ledger type.
        /// </summary>
        [DispId(8)]
        bool PostPurchaseInvoice(string accountRef, system.DateTime dueDate, string details, string invNo, double netAmt, double taxAmt, string nomCode, int taxCode, int deptCode);
        
        /// <summary>
        /// COM has no overloading by signature, so the two PostSalesInvoice overloads are kept
        /// apart by their distinct DispIds. A late-bound caller reaches the overload that takes an
        /// sdoLedgerTypes through DispId 10.
        /// </summary>
        [DispId(9)]
        bool PostSalesInvoice();
        
        [DispId(10)]
        bool PostSalesInvoice(sdoLedgerTypes LedgerType);
    }
    /// <summary>
    /// Same members and DispIds as ICustomerData but a different GUID, so COM treats the two as
    /// unrelated interfaces, and a change to one contract does not carry over to the other.
    /// </summary>
    [Guid("60C6D8DA-3D6D-4EE7-81E6-9CC4373E394D"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISupplierData
    {
        [DispId(1)]
        bool MoveFirst();
        
        [DispId(2)]
        bool MoveNext();
        
        [DispId(3)]
        bool MovePrev();
        
        [DispId(4)]
        bool MoveLast();
        
        [DispId(5)]
        void Move(int recno);
        
        [DispId(6)]
        bool IsBOF();
        
        [DispId(7)]
        bool IsEOF();
        
        [DispId(8)]
        bool Find(string accRef, bool @partial);
        
        [DispId(9)]
        bool AddNew();
        
        [DispId(10)]
        bool Edit();
        
        [DispId(11)]
        bool Remove();
        
        [DispId(12)]
        bool Update();
        
        [DispId(13)]
        bool CancelUpdate();
        
        [DispId(14)]
        bool CanRemove();
        
        [DispId(15)]
        int Count();
        
        [DispId(16)]
        object GetField(string strField);
        
        [DispId(17)]
        void SetField(string strField, object value);
        
        [DispId(18)]
        void SetFieldAsString(string strField, string value);
    }
    /// <summary>
    /// No member has an explicit value, so values run from 0 upward in declaration order:
    /// btAgriculture is 0, btRetail is 10 and btOther is 17. Clients exchange these integers, so
    /// inserting or reordering members changes what existing values mean.
    /// </summary>
    [Guid("65206446-9688-4D2E-8197-068359464B08"), ComVisible(true)]
    public enum sdoBusinessTypes
    {
        btAgriculture,
        btMining,
        btConstruction,
        btManufacturingFoodTobaccoAlcoholAndRelatedProducts,
        btManufacturingOtherNonDurableGoodsClothing,
        btManufacturingDurableGoodsCars,
        btTransport,
        btCommunicationsElectricGasSanitary,
        btWholesaleDurableGoods,
        btWholesaleNonDurableGoods,
        btRetail,
        btAccountants,
        btFinanceInsuranceRealEstate,
        btBusinessServices,
        btGovernmentLegalAndEducation,
        btLeisureAndPersonalServices,
        btMembershipNonCommercial,
        btOther
    }
    /// <summary>
    /// Implicit values run from sdoNoDiscount at 0 through sdoQtyDiscountA at 2 to sdoQtyDiscountE
    /// at 6.
    /// </summary>
    [Guid("F08118E9-EC06-4B65-986F-15EF127E4537"), ComVisible(true)]
    public enum sdoDiscountType
    {
        sdoNoDiscount,
        sdoValueDiscount,
        sdoQtyDiscountA,
        sdoQtyDiscountB,
        sdoQtyDiscountC,
        sdoQtyDiscountD,
        sdoQtyDiscountE
    }
    /// <summary>
    /// sdoItemStock is 0, sdoItemService is 1 and sdoItemQtyService is 2, taken from declaration
    /// order.
    /// </summary>
    [Guid("C1413C9F-4000-492D-9DF9-F6126E89B773"), ComVisible(true)]
    public enum sdoInvoiceItemsType
    {
        sdoItemStock,
        sdoItemService,
        sdoItemQtyService
    }
    /// <summary>
    /// The thirteen members take 0 to 12 in declaration order; for example, sdoProductCredit is 3
    /// and sdoPopProforma is 12. Reordering them shifts every later value.
    /// </summary>
    [Guid("BEF2AB92-A12E-4406-81D3-236D23AA3A43"), ComVisible(true)]
    public enum sdoInvoiceTypes
    {
        sdoProductInvoice,
        sdoSopInvoice,
        sdoServiceInvoice,
        sdoProductCredit,
        sdoServiceCredit,
        sdoProductProforma,
        sdoProductQuotation,
        sdoServiceProforma,
        sdoServiceQuotation,
        sdoSopQuote,
        sdoPopQuote,
        sdoSopProforma,
        sdoPopProforma
    }
    /// <summary>
    /// sdoLedgerSales is 0 and sdoLedgerPurchase is 1. These are the integers a COM client passes
    /// to the PostSalesInvoice overload that takes a ledger type.
    /// </summary>
    [Guid("EE911259-99E4-45BD-8696-C13D33ECE137"), ComVisible(true)]
    public enum sdoLedgerTypes
    {
        sdoLedgerSales,
        sdoLedgerPurchase
    }
}
