/*
 * Wires the gas application layer into ABP by registering its AutoMapper maps and publishing
 * distributed events for gas clients. The validated maps fail at startup if a mapping is
 * incomplete.
 */
using Zalvotia.Ics.Gas.Clients;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Application;
using Volo.Abp.AutoMapper;
using Volo.Abp.Domain.Entities.Events.Distributed;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gas;

[DependsOn(
    typeof(GasDomainModule),
    typeof(GasApplicationContractsModule),
    typeof(AbpDddApplicationModule),
    typeof(AbpAutoMapperModule))]
public class GasApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddAutoMapperObjectMapper<GasApplicationModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            options.AddMaps<GasApplicationModule>(validate: true);
        });
        
        // Gas client creates, updates and deletes are published as distributed events, with each
        // entity converted to GasClientEto by the mapping above.
        Configure<AbpDistributedEntityEventOptions>(options =>
        {
            options.AutoEventSelectors.Add<GasClient>();
            options.EtoMappings.Add<GasClient, GasClientEto>();
        });
    }
}
