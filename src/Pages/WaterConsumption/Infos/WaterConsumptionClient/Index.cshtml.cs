/*
 * Page model for the client list page; OnGetAsync does no work, so no data is loaded on the
 * server.
 */
using Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Infos.WaterConsumptionClient.ViewModels;
using System.Threading.Tasks;

namespace Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Infos.WaterConsumptionClient;

public class IndexModel : WaterConsumptionPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
