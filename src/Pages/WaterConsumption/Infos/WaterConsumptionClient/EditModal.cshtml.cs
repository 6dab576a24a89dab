/*
 * Backs the modal that edits one client. On GET, it loads the client by Id through the app service
 * and maps it into the form view model. On POST, it maps the posted form into an update DTO and
 * saves it under the same Id.
 */
using Zalvotia.Ics.WaterConsumption.Infos;
using Zalvotia.Ics.WaterConsumption.Infos.Dtos;
using Zalvotia.Ics.WaterConsumption.Localization;
using Zalvotia.Ics.WaterConsumption.Permissions;
using Zalvotia.Ics.WaterConsumption.Records;
using Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Infos.WaterConsumptionClient.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.WaterConsumption.Web.Pages.WaterConsumption.Infos.WaterConsumptionClient;

public class EditModalModel : WaterConsumptionPageModel
{
    /// <summary>
    /// Rendered as a hidden field, so the POST sends back the same key that the GET loaded.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    [BindProperty]
    public CreateEditWaterConsumptionClientViewModel? ViewModel { get; set; }

    private readonly IWaterConsumptionClientAppService _service;

    public EditModalModel(IWaterConsumptionClientAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<WaterConsumptionClientDto, CreateEditWaterConsumptionClientViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        // Only the form fields are mapped here; the key comes from the separately bound Id, not
        // from the view model.
        var dto = ObjectMapper.Map<CreateEditWaterConsumptionClientViewModel, CreateUpdateWaterConsumptionClientDto>(ViewModel);
        await _service.UpdateAsync(Id, dto);
        // Sends an empty 204 response instead of rendering a page.
        return NoContent();
    }
}
