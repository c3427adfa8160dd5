/*
 * Defines the domain module, entities for clients, alarm settings, records and alarm records,
 * their repositories and event transfer classes. An alarm record reaches its client only through
 * ClientId, and the client's Name lives on GasClient.
 */
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gas
{
    public class GasDomainModule : AbpModule;
}

namespace Zalvotia.Ics.Gas.Localization
{
    public class GasResource;
}

namespace Zalvotia.Ics.Gas.Clients
{
    public class GasClient : Entity<Guid>
    {
        public string Name { get; set; }
    }

    public class GasClientEto;

    public class GasClientAlarmSetting : Entity<Guid>;

    public interface IGasClientRepository : IRepository<GasClient, Guid>;

    public class GasClientRepository : MemoryDbRepository<GasClient, Guid>, IGasClientRepository;
}

namespace Zalvotia.Ics.Gas.Records
{
    public class GasRecord : Entity<Guid>;

    public class GasAlarmRecord : Entity<Guid>
    {
        /// <summary>
        /// Nothing checks this against the clients, so it can hold an id that no client repository
        /// has, as the test's second alarm does.
        /// </summary>
        public Guid ClientId { get; set; }
    }

    public interface IGasAlarmRecordRepository : IRepository<GasAlarmRecord, Guid>;

    public class GasAlarmRecordRepository : MemoryDbRepository<GasAlarmRecord, Guid>, IGasAlarmRecordRepository;
}

namespace Zalvotia.Ics.Gas.Records.Etos
{
    public class GasRecordEto;
}
