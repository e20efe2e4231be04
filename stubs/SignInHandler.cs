// Stand-in for the suite's sign-in: the user of SignIn:UserName with the SignIn:Permissions.
using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Volo.Abp.Authorization.Permissions;

namespace Stubs;

/// <summary>
/// Signs every request in as SignIn:UserName with one permission claim per comma-separated entry;
/// an empty name leaves requests anonymous.
/// </summary>
public class SignInHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger,
    UrlEncoder encoder, IConfiguration configuration) : AuthenticationHandler<AuthenticationSchemeOptions>(options, logger, encoder)
{
    public const string SchemeName = "SignIn";

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        var name = configuration["SignIn:UserName"];
        if (string.IsNullOrEmpty(name))
        {
            return Task.FromResult(AuthenticateResult.NoResult());
        }
        var claims = (configuration["SignIn:Permissions"] ?? "")
            .Split(',', StringSplitOptions.RemoveEmptyEntries)
            .Select(p => new Claim(PermissionChecker.ClaimType, p))
            .Append(new Claim(ClaimTypes.Name, name));
        var user = new ClaimsPrincipal(new ClaimsIdentity(claims, SchemeName));
        return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(user, SchemeName)));
    }
}
