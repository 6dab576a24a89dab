// Example host: a web application that loads the WaterConsumption web module.
using Zalvotia.Ics.WaterConsumption.Web;

var builder = WebApplication.CreateBuilder(args);
var application = builder.Services.AddApplication<WaterConsumptionWebModule>();
var app = builder.Build();
application.Initialize(app.Services);
app.MapRazorPages();
app.Run();
