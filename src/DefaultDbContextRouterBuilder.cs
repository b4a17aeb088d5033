/*
 * Supplies the default router builder. It keeps the service collection and configuration passed at
 * construction so that setup callbacks can reach both through the builder interface.
 */
using BelteLin.DbContext.Router.Abstractions;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;

using BelteLin.Core;

namespace BelteLin.DbContext.Router;

public class DefaultDbContextRouterBuilder : IDbContextRouterBuilder
{
    public IServiceCollection Services { get; private set; }

    public IConfiguration Configuration { get; private set; }

    /// <param name="configurationRoot"></param>
    /// <param name="services"></param>
    public DefaultDbContextRouterBuilder(IServiceCollection services,
        IConfiguration configurationRoot)
    {
        // Both references are stored exactly as passed, with no null checks, and this constructor
        // is the only place that assigns them.
        this.Configuration = configurationRoot;
        this.Services = services;
    }
}
