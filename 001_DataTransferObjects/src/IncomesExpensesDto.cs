/*
 * Holds two separate ChartDto lists, one for incomes and one for expenses.
 */
using Contracts;
using System.Collections.Generic;

namespace DataTransferObjects;

public class IncomesExpensesDto : BaseDto
{
    public List<ChartDto> Incomes { get; set; }
    public List<ChartDto> Expenses { get; set; }
}
