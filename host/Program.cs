// The host example: starts the Fire module, signs in through the stand-in and serves its pages.
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Stubs;
using Volo.Abp;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Fire.EntityFrameworkCore;
using Zalvotia.Ics.Fire.Web;

// Adds the sign-in scheme as the default and the Fire web module before Build, then initializes
// the modules on the built provider, creates the schema and maps the pages, so the database exists
// before the first request.
var builder = WebApplication.CreateBuilder(args);
builder.Services.AddAuthentication(SignInHandler.SchemeName)
    .AddScheme<AuthenticationSchemeOptions, SignInHandler>(SignInHandler.SchemeName, null);
await builder.Services.AddApplicationAsync<FireWebModule>();

var app = builder.Build();
await app.Services.GetRequiredService<IAbpApplicationWithExternalServiceProvider>().InitializeAsync(app.Services);
// EnsureCreated makes the tables from the model when the database is missing and leaves an
// existing one unchanged.
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<FireDbContext>().Database.EnsureCreated();
}
// Static files come from every virtual file set the modules registered, so embedded scripts and
// styles are served like files on disk.
var fileSets = app.Services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
app.UseStaticFiles(new StaticFileOptions { FileProvider = new CompositeFileProvider(fileSets) });
app.MapRazorPages();
app.Run();

public partial class Program;
