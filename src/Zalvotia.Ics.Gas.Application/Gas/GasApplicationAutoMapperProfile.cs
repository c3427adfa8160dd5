/*
 * Registers the AutoMapper maps between gas clients, records, alarm settings and alarm records and
 * their DTOs and distributed event objects. Create/update DTOs map into entities, and record DTOs
 * leave the client name for the services to fill.
 */
using AutoMapper;
using Zalvotia.Ics.Gas.Clients;
using Zalvotia.Ics.Gas.Clients.Dtos;
using Zalvotia.Ics.Gas.Records;
using Zalvotia.Ics.Gas.Records.Dtos;
using Zalvotia.Ics.Gas.Records.Etos;

namespace Zalvotia.Ics.Gas;

public class GasApplicationAutoMapperProfile : Profile
{
    public GasApplicationAutoMapperProfile()
    {

        CreateMap<GasClient, GasClientDto>();
        CreateMap<GasClient, GasClientEto>();
        // MemberList.Source makes validation check that every DTO member has a target on the
        // entity, so entity-only members such as Id need no explicit ignore.
        CreateMap<CreateUpdateGasClientDto, GasClient>(MemberList.Source);

        CreateMap<GasRecord, GasRecordDto>()
        .ForMember(
            x => x.ClientName,
            ops => ops.Ignore());
        
        
        CreateMap<GasRecord, GasRecordEto>();


        CreateMap<GasClientAlarmSetting, GasClientAlarmSettingDto>();
        CreateMap<CreateUpdateGasClientAlarmSettingDto, GasClientAlarmSetting>(MemberList.Source);

        // ClientName is ignored because the entity carries only ClientId; the service looks up the
        // name.
        CreateMap<GasAlarmRecord, GasAlarmRecordDto>()
        .ForMember(
            x => x.ClientName,
            ops => ops.Ignore());
    }
}
