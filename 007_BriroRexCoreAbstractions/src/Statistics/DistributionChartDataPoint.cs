namespace BriroRex.Core.Abstractions.Statistics;

/// <summary>
/// One labelled value plotted in a distribution chart.
/// </summary>
public class DistributionChartDataPoint
{
    public string Label { get; set; }
    public decimal Value { get; set; }
}
