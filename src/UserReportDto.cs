/*
 * Holds the figures for a user shift report: shift details, sales and return totals with counts,
 * totals per category, per currency and per payment type, foreign amount summaries, and refund and
 * credit note usage.
 */
using System;

namespace SoldaRa.PointOfSale.ViewModels
{
    // This class is used to give the shift details 
    #region User Shift
    public class UserReportDto
    {
        public int? UserId { get; set; }

        public int? MachineId { get; set; }

        public decimal OpeningBalance { get; set; }

        public DateTime? StartingDate { get; set; }

        public DateTime? EndingDate { get; set; }

        public string ShiftStatus { get; set; } = string.Empty;

        public string UserName { get; set; } = string.Empty;

        public string MachineName { get; set; } = string.Empty;

        /// <summary>
        /// Date and Time come from the local clock when the object is built, not when the report
        /// prints. The "hh" format uses a 12-hour clock, so 14:05 shows as "02:05 PM" under a
        /// culture with AM/PM designators.
        /// </summary>
        public string Date { get; set; } = DateTime.Now.ToString("dd-MM-yyyy");

        public string Time { get; set; } = DateTime.Now.ToString("hh:mm tt");
    }
    #endregion

    #region User Sales

    public class UserSalesReportDto
    {
        /// <summary>
        /// Every total and count starts at zero, so an empty shift reports zeros without further
        /// assignment.
        /// </summary>
        public decimal TotalSales { get; set; } = 0m;

        public decimal TotalReturns { get; set; } = 0m;

        public decimal TotalCancelledTransactions { get; set; } = 0m;

        public decimal TotalTax { get; set; } = 0m;

        public decimal TotalDiscounts { get; set; } = 0m;

        public decimal TotalDiscountsInPercent { get; set; } = 0m;

        public int ReturnsCount { get; set; } = 0;

        public int CancelledTransactionsCount { get; set; } = 0;

        public decimal ExpectedCash { get; set; } = 0m;

        public decimal TotalHold { get; set; } = 0m;

        public int TotalHoldCount { get; set; } = 0;

        public decimal TotalHoldCalled { get; set; } = 0m;

        public int TotalHoldCalledCount { get; set; } = 0;
    }

    public class CategorySalesSummary
    {
        public string? Description { get; set; }
        public decimal Total { get; set; }
    }
    #endregion

    #region Payment Types

    public class ReportingPaymentTypes
    {
        // CurrencyID
        public int Id { get; set; }

        public string CurrencyName { get; set; } = string.Empty;

        public string CurrencyShortName { get; set; } = string.Empty;

        /// <summary>
        /// Holds both converted and unconverted sales for the currency, and the rate also starts at
        /// zero.
        /// </summary>
        public decimal ConvertedSales { get; set; } = 0.0m;

        public decimal TotalSales { get; set; } = 0.0m;

        public decimal ExchangeRate { get; set; } = 0.0m;
    }

    public class PaymentTypesDto
    {

        /// <summary>
        /// One row per payment type: how many payments were made and their total.
        /// </summary>
        public int PaymentCount { get; set; }

        public decimal TotalSales { get; set; }

        public string PaymentTypeName { get; set; } = string.Empty;
    }


    #endregion

    #region Foreign Payment Types

    public class FxAmountSummary
    {
        /// <summary>
        /// Pairs a local amount with its foreign-currency converted amount.
        /// </summary>
        public decimal LocalAmount { get; set; }
        public decimal FXConvertedAmount { get; set; }
    }

    #endregion


    #region Refund And Credit Note Usage
    public class RefundsAndCreditNoteUsage
    {
        /// <summary>
        /// Cash refunds and credit note use are tracked separately, each with an amount and a
        /// count.
        /// </summary>
        public decimal CashRefunds { get; set; } = 0m;

        public decimal CreditNoteUsed { get; set; } = 0m;

        public int CashRefundsCount { get; set; } = 0;

        public int CreditNoteUsedCount { get; set; } = 0;
    }
    #endregion
}
