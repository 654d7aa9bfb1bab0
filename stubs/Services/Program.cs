// Stand-in for the remote services of the point of sale (see README.md, "Stand-ins"), started as
//   dotnet Services.dll <port> [state folder]
// on 127.0.0.1:<port>. It serves the electronic-products SOAP service (/Service.asmx), the POS manager SOAP service
// (/PosService.asmx), the notifications JSON (/notifications?clientId=N), the publicity zips
// (/publicity/bannerFiles.zip, prodElectFiles.zip, publicityFiles.zip, built from its own images) and the images
// its data names (/images/...), and the invoicing endpoints of Facturacion.cs (SAT catalogue, logo, PDF and mail).
using System.IO.Compression;
using System.Text.Json;
using Microsoft.Extensions.FileProviders;
using Services;
using SoapCore;

int port = args.Length > 0 ? int.Parse(args[0]) : 8085;
var store = new Store(AppContext.BaseDirectory, args.Length > 1 ? args[1] : null);

var builder = WebApplication.CreateBuilder();
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.Services.AddSingleton(store);
builder.Services.AddHttpContextAccessor();
builder.Services.AddSoapCore();
builder.Services.AddSingleton<RendaliaService>();
builder.Services.AddSingleton<PosManagerService>();
var app = builder.Build();

((IApplicationBuilder)app).UseSoapEndpoint<RendaliaService>(o => { o.Path = "/Service.asmx"; o.SoapSerializer = SoapSerializer.XmlSerializer; });
((IApplicationBuilder)app).UseSoapEndpoint<PosManagerService>(o => { o.Path = "/PosService.asmx"; o.SoapSerializer = SoapSerializer.XmlSerializer; });

// The links in data/notifications.json are paths under images/, answered as URLs on the address the request came to.
app.MapGet("/notifications", (int clientId, HttpRequest request) =>
    Results.Json(store.Notifications.Where(n => store.IsClient(clientId)).Select(n => new Notification
    {
        NotId = n.NotId, NotStartDate = n.NotStartDate, NotEndDate = n.NotEndDate, NotTitle = n.NotTitle, NotMessage = n.NotMessage,
        NotUrl = $"{request.Scheme}://{request.Host}/images/{n.NotUrl}", NotificationTypeId = n.NotificationTypeId, NotImage = n.NotImage
    }), new JsonSerializerOptions()));

var zips = new Dictionary<string, string> { ["bannerFiles.zip"] = "banners", ["prodElectFiles.zip"] = "products", ["publicityFiles.zip"] = "screensavers" };
app.MapGet("/publicity/{name}", (string name) =>
{
    if (!zips.TryGetValue(name, out string folder))
    {
        return Results.NotFound();
    }
    var zip = new MemoryStream();
    ZipFile.CreateFromDirectory(Path.Combine(store.ImagesDir, folder), zip);
    return Results.File(zip.ToArray(), "application/zip", name);
});

app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(store.ImagesDir), RequestPath = "/images" });

// The invoicing endpoints (SAT catalogue, logo upload, PDF and mail).
Facturacion.Map(app, args.Length > 1 ? args[1] : null);

app.Run();
