/*
 * Reads configuration from the command-line arguments, registers a DbContextRouterOption bound
 * from the DbContextRouter section through the router's builder callback, then resolves that
 * option and prints four of its fields.
 */
using BelteLin.DbContext.Router;
using BelteLin.DbContext.Router.Extensions;
using BelteLin.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

var configuration = new ConfigurationBuilder().AddCommandLine(args).Build();
var jtBuilder = new JTBuilder(new ServiceCollection(), configuration);
// When the section is absent, Get returns null, so a default option is registered in its place.
jtBuilder.AddDbContextRouter(builder =>
    builder.Services.AddSingleton(builder.Configuration.GetSection("DbContextRouter").Get<DbContextRouterOption>() ?? new DbContextRouterOption()));

var option = jtBuilder.Services.BuildServiceProvider().GetRequiredService<DbContextRouterOption>();
Console.WriteLine($"base_address={option.base_address} service_code={option.service_code} service_id={option.service_id} redis_db_number={option.redis_db_number}");
