/*
 * Router settings: redis_db_number defaults to 14, and the string settings start as null until
 * they are set.
 */
namespace BelteLin.DbContext.Router;

public class DbContextRouterOption
{
    public string base_address { get; set; } = null!;

    public int redis_db_number { get; set; } = 14;

    public string service_code { get; set; } = null!;

    public string service_id { get; set; } = null!;

}
