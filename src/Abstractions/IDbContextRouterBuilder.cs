/*
 * Exposes the service collection and configuration that router setup callbacks register into and
 * read from.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;

namespace BelteLin.DbContext.Router.Abstractions;

public interface IDbContextRouterBuilder
{
    IServiceCollection Services { get; }

    IConfiguration Configuration { get; }
}
