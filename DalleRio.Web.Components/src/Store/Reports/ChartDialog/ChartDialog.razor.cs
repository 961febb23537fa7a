/*
 * Shows a list of ChartModel points as one ApexCharts series inside a padded MudPaper, 100% wide
 * and 500 pixels high. ChartDialogBase holds the inputs: the chart models and series type passed
 * in as parameters, plus the chart options. ChartDialog builds the render tree from these, nesting
 * the point series inside the chart inside the paper.
 */
using ApexCharts;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Reports.ChartDialog
{
  public class ChartDialogBase : MudComponentBase
  {
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; }

    [Parameter]
    public IEnumerable<ChartModel> ChartModels { get; set; }

    [Parameter]
    public SeriesType SeriesType { get; set; }

    /// <summary>
    /// Created once for each component instance and passed to the chart on every render. Only the
    /// width and height are set here.
    /// </summary>
    protected ApexChartOptions<ChartModel> Options = new ApexChartOptions<ChartModel>
    {
      Chart = new Chart
      {
        Width = "100%",
        Height = "500px",
      }
    };
  }

  public class ChartDialog : ChartDialogBase
  {
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
      // The sequence numbers 0 to 11 must stay fixed and unique within this method so the renderer
      // can match attributes between renders.
      builder.OpenComponent<MudPaper>(0);
      builder.AddAttribute(1, "Class", "pa-5");
      builder.AddAttribute(2, "ChildContent", (RenderFragment)(builder2 =>
      {
        builder2.OpenComponent<ApexChart<ChartModel>>(3);
        builder2.AddAttribute(4, "Options", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Options));
        builder2.AddAttribute(5, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder builder3)
        {
          builder3.OpenComponent<ApexPointSeries<ChartModel>>(6);
          builder3.AddAttribute(7, "Items", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(ChartModels));
          builder3.AddAttribute(8, "Name", "Data");
          builder3.AddAttribute(9, "XValue", (Func<ChartModel, object>)((ChartModel e) => e.Label));
          // Points that share a label are summed into one Y value. Convert.ToInt32 rounds that sum
          // to the nearest whole number, with ties going to the even number, so 1.25 + 1.25 = 2.5
          // plots as 2.
          builder3.AddAttribute(10, "YAggregate", (Func<IEnumerable<ChartModel>, decimal?>)((IEnumerable<ChartModel> e) => Convert.ToInt32(e.Sum((ChartModel x) => x.InputData))));
          builder3.AddAttribute(11, "SeriesType", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(SeriesType));
          builder3.CloseComponent();
        });
        builder2.CloseComponent();
      }));
      builder.CloseComponent();
    }
  }
}
