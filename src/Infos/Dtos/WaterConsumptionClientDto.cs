/*
 * Stored and returned client: the input fields plus the Guid key.
 */
using System;

namespace Zalvotia.Ics.WaterConsumption.Infos.Dtos;

public class WaterConsumptionClientDto : CreateUpdateWaterConsumptionClientDto
{
    public Guid Id { get; set; }
}
