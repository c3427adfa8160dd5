/*
 * Serves read-only paged and sorted lists of gas alarm records and adds each record's client name.
 * Reading a single record and listing records both require the same permission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.Gas.Clients;
using Zalvotia.Ics.Gas.Records.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.Gas.Records;

public class GasAlarmRecordAppService : ReadOnlyAppService<GasAlarmRecord, GasAlarmRecordDto, Guid, PagedAndSortedResultRequestDto>,
    IGasAlarmRecordAppService
{
    private readonly IGasAlarmRecordRepository _repository;
    
    private readonly IGasClientRepository _clientRepository;

    protected override string GetPolicyName { get; set; } = "Gas.GasAlertRecord";
    protected override string GetListPolicyName { get; set; } = "Gas.GasAlertRecord";
    
    public GasAlarmRecordAppService(IGasAlarmRecordRepository repository, IGasClientRepository clientRepository) : base(repository)
    {
        _repository = repository;
        _clientRepository = clientRepository;
    }

    /// <summary>
    /// Loads every client once per page, then matches each DTO by ClientId. For example, a page of
    /// 10 records and 3 clients takes one client query and at most 30 comparisons. Single-record
    /// reads use a different mapping method, so this enrichment applies only to lists.
    /// </summary>
    protected override async Task<List<GasAlarmRecordDto>> MapToGetListOutputDtosAsync(List<GasAlarmRecord> entities)
    {
        var dtos = await base.MapToGetListOutputDtosAsync(entities);
        var clients = await _clientRepository.GetListAsync();
        foreach (var dto in dtos)
        {
            var client = clients.FirstOrDefault(x => x.Id == dto.ClientId);
            // A record whose client is not found keeps ClientName unset rather than failing.
            if (client != null)
            {
                dto.ClientName = client.Name;
            }
        }

        return dtos;
    }
}
