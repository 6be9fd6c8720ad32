// Stand-in for the suite's financial data library (not the maker's code): customer payments and
// journal entries, as rows in Payment and Journal.
using System;
using System.Data.Common;

namespace MelvinixDataLib
{
    public static class FinancialDLLinq
    {
        public static void InsertCustPayment(string invoiceNumber, DateTime paymentDate, string customerNumber, string customerName,
            string reference, string chequeNumber, string userName, double amount, double cash, double cheque, double creditCard,
            double debitCard, double eft, double voucher, string paymentNumber, double change, string paymentType, double invoiceTotal,
            string tillName, string cashDrawer, string cardNumber, double rounding, string notes, string branchCode, DbConnection conn = null)
        {
            DbCommands.Execute(conn,
                "INSERT INTO Payment (InvoiceNumber, PaymentDate, CustomerNumber, CustomerName, Reference, ChequeNumber, UserName, Amount, Cash, Cheque, CreditCard, DebitCard, EFT, Voucher, " +
                "PaymentNumber, Change, [Payment Type], InvoiceTotal, TillName, CashDrawer, CardNumber, Rounding, Notes, BranchCode) " +
                "VALUES (@inv, @date, @cust, @name, @ref, @chq, @user, @amount, @cash, @cheque, @cc, @dc, @eft, @voucher, @number, @change, @type, @total, @till, @drawer, @card, @rounding, @notes, @branch)",
                "@inv", invoiceNumber, "@date", paymentDate, "@cust", customerNumber, "@name", customerName, "@ref", reference, "@chq", chequeNumber,
                "@user", userName, "@amount", amount, "@cash", cash, "@cheque", cheque, "@cc", creditCard, "@dc", debitCard, "@eft", eft,
                "@voucher", voucher, "@number", paymentNumber, "@change", change, "@type", paymentType, "@total", invoiceTotal, "@till", tillName,
                "@drawer", cashDrawer, "@card", cardNumber, "@rounding", rounding, "@notes", notes, "@branch", branchCode);
        }

        public static void InsertCustJournal(string client, DateTime journalDate, string journalDesc, string journalNumber, double amount,
            string refInv, string notes, double docTotal, string userName, bool reconciled, DbConnection conn = null)
        {
            DbCommands.Execute(conn,
                "INSERT INTO Journal (client, JournalDate, JournalDesc, JournalNumber, Amount, RefInv, Notes, DocTotal, UserName, Reconciled) " +
                "VALUES (@client, @date, @desc, @number, @amount, @ref, @notes, @total, @user, @rec)",
                "@client", client, "@date", journalDate, "@desc", journalDesc, "@number", journalNumber, "@amount", amount,
                "@ref", refInv, "@notes", notes, "@total", docTotal, "@user", userName, "@rec", reconciled);
        }
    }
}
