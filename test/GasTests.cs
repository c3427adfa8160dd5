/*
 * Checks that listing alarm records fills in client names. One alarm points at a stored client
 * named Boiler and the other at a random id. The names must come back as Boiler, then null, in
 * insertion order.
 */
#:package xunit.v3@3.2.2
#:project ../src
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.Gas.Clients;

namespace Zalvotia.Ics.Gas.Records;

public class GasAlarmRecordAppServiceTests
{
    [Fact]
    public async Task GetListFillsInClientNames()
    {
        var services = new ServiceCollection();
        new GasApplicationModule().ConfigureServices(new(services));
        var clients = new GasClientRepository();
        var client = await clients.InsertAsync(new GasClient { Id = Guid.NewGuid(), Name = "Boiler" });
        var alarms = new GasAlarmRecordRepository();
        await alarms.InsertAsync(new GasAlarmRecord { ClientId = client.Id });
        await alarms.InsertAsync(new GasAlarmRecord { ClientId = Guid.NewGuid() });
        var service = new GasAlarmRecordAppService(alarms, clients);
        // The mapper is set by hand because the service is built with new rather than resolved
        // from the container.
        service.ObjectMapper = services.BuildServiceProvider().GetRequiredService<IMapper>();

        var result = await service.GetListAsync(new());

        Assert.Equal(["Boiler", null], result.Items.Select(x => x.ClientName));
    }
}
