// Stand-in for the suite's sign-in: signs in the user named in SignIn:UserName with the
// comma-separated permissions of SignIn:Permissions; no name, no user.
using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Volo.Abp.Authorization.Permissions;

namespace Stubs;

public class SignInHandler : AuthenticationHandler<AuthenticationSchemeOptions>
{
    public const string Scheme = "SignIn";

    private readonly IConfiguration _configuration;

    public SignInHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger,
        UrlEncoder encoder, IConfiguration configuration) : base(options, logger, encoder)
    {
        _configuration = configuration;
    }

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        var name = _configuration["SignIn:UserName"];
        if (string.IsNullOrEmpty(name))
        {
            return Task.FromResult(AuthenticateResult.NoResult());
        }
        var claims = (_configuration["SignIn:Permissions"] ?? "")
            .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(p => new Claim(PermissionChecker.ClaimType, p))
            .Append(new Claim(ClaimTypes.Name, name));
        var user = new ClaimsPrincipal(new ClaimsIdentity(claims, Scheme));
        return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(user, Scheme)));
    }
}
