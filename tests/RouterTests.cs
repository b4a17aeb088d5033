/*
 * Checks the router registration extension. The callback must receive the same builder the
 * extension returns, carrying the caller's configuration and services. An exception thrown in the
 * callback must surface as the same object. DbContextRouterOption must bind from configuration
 * keys that match its member names.
 */
using BelteLin.DbContext.Router.Extensions;
using BelteLin.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace BelteLin.DbContext.Router.Tests;

public class RouterTests
{
    /// <summary>
    /// Builds a one-entry in-memory configuration; the default key puts service_code under section
    /// R, which the binding test reads.
    /// </summary>
    static IConfiguration Config(string key = "R:service_code", string value = "order") =>
        new ConfigurationBuilder().AddInMemoryCollection([new(key, value)]).Build();

    [Fact]
    public void Callback_registers_on_the_given_builder_and_its_exception_comes_out_unchanged()
    {
        var services = new ServiceCollection();
        var configuration = Config();
        object? seen = null;
        var returned = services.AddDbContextRouter(configuration, builder =>
        {
            seen = builder;
            builder.Services.AddSingleton(new DbContextRouterOption());
        });
        Assert.IsType<DefaultDbContextRouterBuilder>(returned);
        // Reference equality proves the callback saw the returned builder itself, not a copy.
        Assert.Same(seen, returned);
        Assert.Same(configuration, returned.Configuration);
        Assert.Contains(services, d => d.ServiceType == typeof(DbContextRouterOption));

        var thrown = new InvalidOperationException();
        // Same instance, so the extension neither wraps nor swallows the exception.
        Assert.Same(thrown, Assert.Throws<InvalidOperationException>(() => services.AddDbContextRouter(configuration, _ => throw thrown)));
    }

    [Fact]
    public void JTBuilder_hands_on_its_services_and_configuration()
    {
        var jtBuilder = new JTBuilder(new ServiceCollection(), Config());
        var returned = jtBuilder.AddDbContextRouter(_ => { });
        Assert.Same(jtBuilder.Services, returned.Services);
        Assert.Same(jtBuilder.Configuration, returned.Configuration);
    }

    [Fact]
    public void Option_binds_by_member_names_and_redis_db_number_defaults_to_14()
    {
        var option = Config().GetSection("R").Get<DbContextRouterOption>()!;
        Assert.Equal(("order", 14), (option.service_code, option.redis_db_number));
        // Configuration values are strings; binding converts "3" to the int, replacing the 14 seen
        // when the key is absent.
        Assert.Equal(3, Config("R:redis_db_number", "3").GetSection("R").Get<DbContextRouterOption>()!.redis_db_number);
    }
}
