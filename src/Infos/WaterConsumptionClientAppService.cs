/*
 * Keeps clients only in memory, in a concurrent dictionary keyed by Id; being a singleton, one
 * store serves every request for the application's lifetime. Create and update both go through
 * Save, which maps the input to a fresh DTO, stamps the Id and replaces the dictionary entry.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.WaterConsumption.Infos.Dtos;

namespace Zalvotia.Ics.WaterConsumption.Infos;

public class WaterConsumptionClientAppService(IObjectMapper objectMapper)
    : IWaterConsumptionClientAppService, ISingletonDependency
{
    private readonly ConcurrentDictionary<Guid, WaterConsumptionClientDto> _clients = new();

    /// <summary>
    /// An unknown id makes the indexer throw KeyNotFoundException before Task.FromResult runs, so
    /// the call throws instead of returning a faulted task.
    /// </summary>
    public Task<WaterConsumptionClientDto> GetAsync(Guid id) => Task.FromResult(_clients[id]);

    public Task<List<WaterConsumptionClientDto>> GetListAsync() =>
        Task.FromResult(_clients.Values.OrderBy(c => c.Code).ToList());

    public Task<WaterConsumptionClientDto> CreateAsync(CreateUpdateWaterConsumptionClientDto input) =>
        Task.FromResult(Save(Guid.NewGuid(), input));

    /// <summary>
    /// Reading the existing entry first makes an unknown id throw rather than insert a new client.
    /// </summary>
    public Task<WaterConsumptionClientDto> UpdateAsync(Guid id, CreateUpdateWaterConsumptionClientDto input) =>
        Task.FromResult(Save(_clients[id].Id, input));

    private WaterConsumptionClientDto Save(Guid id, CreateUpdateWaterConsumptionClientDto input)
    {
        var client = objectMapper.Map<CreateUpdateWaterConsumptionClientDto, WaterConsumptionClientDto>(input);
        client.Id = id;
        return _clients[id] = client;
    }
}
