/*
 * Declares the contracts module, DTO shapes for clients and records, and the alarm-record service
 * contract, whose GetListAsync turns a paged and sorted request into a paged list of alarm DTOs.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Gas.Records.Dtos;

namespace Zalvotia.Ics.Gas
{
    public class GasApplicationContractsModule : AbpModule;
}

namespace Zalvotia.Ics.Gas.Clients.Dtos
{
    public class GasClientDto : EntityDto<Guid>;

    public class CreateUpdateGasClientDto;

    public class GasClientAlarmSettingDto : EntityDto<Guid>;

    public class CreateUpdateGasClientAlarmSettingDto;
}

namespace Zalvotia.Ics.Gas.Records.Dtos
{
    public class GasRecordDto : EntityDto<Guid>
    {
        public string ClientName { get; set; }
    }

    public class GasAlarmRecordDto : EntityDto<Guid>
    {
        public Guid ClientId { get; set; }

        /// <summary>
        /// GasAlarmRecord has no such field and stores only ClientId, so the test expects the
        /// matching client's Name here, or null when no client matches.
        /// </summary>
        public string ClientName { get; set; }
    }
}

namespace Zalvotia.Ics.Gas.Records
{
    public interface IGasAlarmRecordAppService
    {
        Task<PagedResultDto<GasAlarmRecordDto>> GetListAsync(PagedAndSortedResultRequestDto input);
    }
}
