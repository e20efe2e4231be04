// The host example: loads the Fire module as its start module, signs in through the stand-in and
// serves the module's pages.
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Stubs;
using Volo.Abp;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.Fire.EntityFrameworkCore;
using Zalvotia.Ics.Fire.Web;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddAuthentication(SignInHandler.Scheme)
    .AddScheme<AuthenticationSchemeOptions, SignInHandler>(SignInHandler.Scheme, null);
await builder.Services.AddApplicationAsync<FireWebModule>();

var app = builder.Build();
await app.Services.GetRequiredService<IAbpApplicationWithExternalServiceProvider>().InitializeAsync(app.Services);
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<FireDbContext>().Database.EnsureCreated();
}
var fileSets = app.Services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new CompositeFileProvider(fileSets.Prepend(app.Environment.WebRootFileProvider))
});
app.UseAuthentication();
app.UseAuthorization();
app.MapRazorPages();
app.Run();

public partial class Program;
