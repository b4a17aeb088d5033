/*
 * Declares a router that exposes its service code and returns lists of database context routes for
 * a tenant, optionally for an explicitly given service code.
 */
using BelteLin.Core.sqlSugarCore;

namespace BelteLin.DbContext.Router.Abstractions;

public interface IDbContextRouter
{
    string service_code { get; }

    /// <param name="tenant_id"></param>
    List<DbContextRouteInformation> GetDbContextRoute(string tenant_id);

    /// <param name="tenant_id"></param>
    /// <param name="service_code"></param>
    List<DbContextRouteInformation> GetDbContextRoute(string tenant_id, string service_code);
}
