/*
 * Holds the invoice that SDO builds up before posting: a header and an ordered list of item lines,
 * all plain settable properties with no checks. SDO hands callers these objects to fill in. It
 * then copies every property declared on IInvoiceHeader and IInvoiceItemLine, by name, into the
 * engine's invoice, adding one engine item per line in list order. Nothing here computes totals,
 * so ITEMS_NET and similar fields hold only what the caller sets.
 */
using System.Collections.Generic;
using system = global::System;
namespace SDOv23
{
    /// <summary>
    /// Unset properties keep their defaults (null strings, zeros, and DateTime.MinValue for
    /// INVOICE_DATE). Where the interface declares them, those defaults are copied to the engine as
    /// well.
    /// </summary>
    public class InvoiceHeader : IInvoiceHeader
    {
        public string ACCOUNT_REF { get; set; }
        public string ADDRESS_1 { get; set; }
        public string ADDRESS_2 { get; set; }
        public string ADDRESS_3 { get; set; }
        public string ADDRESS_4 { get; set; }
        public string ADDRESS_5 { get; set; }
        public double AMOUNT_PREPAID { get; set; }
        public string BANK_CODE { get; set; }
        public double BASE_TOT_NET { get; set; }
        public double BASE_TOT_TAX { get; set; }
        public double BASE_CARR_NET { get; set; }
        public double BASE_CARR_TAX { get; set; }
        public double BASE_SETT_DISC_RATE { get; set; }
        public double BASE_AMOUNT_PAID { get; set; }
        public int CARR_DEPT_NUMBER { get; set; }
        public double CARR_NET { get; set; }
        public string CARR_NOM_CODE { get; set; }
        public double CARR_TAX { get; set; }
        public short CARR_TAX_CODE { get; set; }
        public string CONSIGNMENT_REF { get; set; }
        public string CONTACT_NAME { get; set; }
        public short COURIER { get; set; }
        public byte CURRENCY { get; set; }
        public byte CURRENCY_USED { get; set; }
        public double CUST_DISC_RATE { get; set; }
        public string CUST_ORDER_NUMBER { get; set; }
        public string CUST_TEL_NUMBER { get; set; }
        public string DEL_ADDRESS_1 { get; set; }
        public string DEL_ADDRESS_2 { get; set; }
        public string DEL_ADDRESS_3 { get; set; }
        public string DEL_ADDRESS_4 { get; set; }
        public string DEL_ADDRESS_5 { get; set; }
        public short DELETED_FLAG { get; set; }
        public string DELIVERY_NAME { get; set; }
        public byte DISCOUNT_TYPE { get; set; }
        public double EURO_GROSS { get; set; }
        public double EURO_RATE { get; set; }
        public int EXTERNAL_USAGE { get; set; }
        public int FIRST_ITEM { get; set; }
        public double FOREIGN_GROSS { get; set; }
        public double FOREIGN_RATE { get; set; }
        public short GLOBAL_DEPT_NUMBER { get; set; }
        public string GLOBAL_DETAILS { get; set; }
        public string GLOBAL_NOM_CODE { get; set; }
        public short GLOBAL_TAX_CODE { get; set; }
        public system.DateTime INVOICE_DATE { get; set; }
        public int INVOICE_NUMBER { get; set; }
        public byte INVOICE_TYPE_CODE { get; set; }
        public double ITEMS_NET { get; set; }
        public double ITEMS_TAX { get; set; }
        public string NAME { get; set; }
        public string NOTES_1 { get; set; }
        public string NOTES_2 { get; set; }
        public string NOTES_3 { get; set; }
        public string ORDER_NUMBER { get; set; }
        public string PAYMENT_REF { get; set; }
        public byte PAYMENT_TYPE { get; set; }
        public byte POSTED_CODE { get; set; }
        public byte PRINTED_CODE { get; set; }
        public double SETTLEMENT_DISC_RATE { get; set; }
        public short SETTLEMENT_DUE_DAYS { get; set; }
        public byte STATUS { get; set; }
        public string TAKEN_BY { get; set; }
        public int TOTAL_BYTES { get; set; }
    }
    /// <summary>
    /// One line of the pending invoice; NET_AMOUNT and TAX_AMOUNT are not linked, so the caller
    /// supplies the tax itself, as the example does with net times 0.2.
    /// </summary>
    public class InvoiceItemLine : IInvoiceItemLine
    {
        public string Text { get; set; }
        public string POST_TEXT { get; set; }
        public int SERVICE_ITEM_LINES { get; set; }
        public double NET_AMOUNT { get; set; }
        public double FULL_NET_AMOUNT { get; set; }
        public double TAX_AMOUNT { get; set; }
        public string NOMINAL_CODE { get; set; }
        public short TAX_CODE { get; set; }
        public double TAX_RATE { get; set; }
        public short DEPT_NUMBER { get; set; }
        public string DESCRIPTION { get; set; }
        public double UNIT_PRICE { get; set; }
    }
    /// <summary>
    /// Lines are counted from 0 by Item and Remove.
    /// </summary>
    public class InvoiceItemLineCollection : IInvoiceItemLineCollection
    {
        /// <summary>
        /// Internal so that SDO.Post can walk the concrete lines directly; list order is the order
        /// of the Add calls and the order in which lines are posted.
        /// </summary>
        internal readonly List<InvoiceItemLine> Lines = new List<InvoiceItemLine>();

        /// <summary>
        /// The returned line is the stored instance, so properties set on it after Add still reach
        /// the posting.
        /// </summary>
        public IInvoiceItemLine Add()
        {
            InvoiceItemLine line = new InvoiceItemLine();
            Lines.Add(line);
            return line;
        }

        public void Remove(int index)
        {
            Lines.RemoveAt(index);
        }

        /// <summary>
        /// Same range rule as Remove; the stored instance is returned, so changes through it affect
        /// the posting.
        /// </summary>
        public IInvoiceItemLine Item(int index)
        {
            return Lines[index];
        }
    }
}
