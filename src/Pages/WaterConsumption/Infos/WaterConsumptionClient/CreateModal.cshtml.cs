/*
 * Handles the create-client modal's form post: the bound view model is mapped to the input DTO,
 * handed to the client service, and the page answers 204 with no body. Model validation is not
 * checked in this handler itself.
 */
using Zalvotia.Ics.WaterConsumption.Infos;
using Zalvotia.Ics.WaterConsumption.Infos.Dtos;
using Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Infos.WaterConsumptionClient.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Infos.WaterConsumptionClient;

public class CreateModalModel : WaterConsumptionPageModel
{
    [BindProperty]
    public CreateEditWaterConsumptionClientViewModel ViewModel { get; set; } = new();

    private readonly IWaterConsumptionClientAppService _service;

    public CreateModalModel(IWaterConsumptionClientAppService service)
    {
        _service = service;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditWaterConsumptionClientViewModel, CreateUpdateWaterConsumptionClientDto>(ViewModel);
        // The stored client the service returns is discarded; only completing without an exception
        // matters here.
        await _service.CreateAsync(dto);
        return NoContent();
    }
}
