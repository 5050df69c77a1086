/*
 * Converts an invoice's earnings into a quantity increment at a given unit price, and returns zero
 * when the price is zero.
 */
using System;

namespace SOLRITRA.SimpleLib
{
    public static class CEFMSLineItemQuantityCalculator
    {
        private const int CEFMSQuantityDecimalPlaces = 4;

        public static decimal
            ComputeIncrementalQuantity(decimal cumulativeEarningsBeforeInvoice, decimal currentInvoiceEarnings, decimal unitPrice)
        {
            if (unitPrice == 0m)
                return 0m;

            decimal quantityBeforeInvoice = Math.Round(cumulativeEarningsBeforeInvoice / unitPrice, CEFMSQuantityDecimalPlaces);
            decimal quantityAfterInvoice = Math.Round((cumulativeEarningsBeforeInvoice + currentInvoiceEarnings) / unitPrice, CEFMSQuantityDecimalPlaces);

            // Both cumulative quantities are rounded to 4 places before subtracting, so the
            // increments add up to the rounded total. Example: before 100, current 50, price 3
            // gives 50.0000 − 33.3333 = 16.6667.
            return quantityAfterInvoice - quantityBeforeInvoice;
        }
    }
}
