/*
 * Adds entry points that create a default router builder over the given services and
 * configuration, run the caller's setup callback on it, and return it for further chaining. The
 * JTBuilder overload forwards its own Services and Configuration to the main overload.
 */
using BelteLin.DbContext.Router;
using BelteLin.DbContext.Router.Abstractions;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;

using BelteLin.DependencyInjection;

namespace BelteLin.DbContext.Router.Extensions;

public static class ServiceCollectionExtensions
{
    /// <param name="services"></param>
    /// <param name="configuration"></param>
    /// <param name="action"></param>
    public static IDbContextRouterBuilder AddDbContextRouter(this IServiceCollection services, IConfiguration configuration, Action<IDbContextRouterBuilder> action)
    {
        // Each call makes a new builder, and this method registers nothing itself.
        var builder = new DefaultDbContextRouterBuilder(services, configuration);
        // The callback runs before the builder is returned, so everything it registers is already
        // in the collection when this method returns; a null callback throws here.
        action(builder);
        return builder;
    }

    /// <param name="builder"></param>
    /// <param name="action"></param>
    public static IDbContextRouterBuilder AddDbContextRouter(this JTBuilder builder, Action<IDbContextRouterBuilder> action) =>
        AddDbContextRouter(builder.Services, builder.Configuration, action);
}
