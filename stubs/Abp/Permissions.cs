// Stand-in for the framework's permission check: granted when the user holds it as a claim.
using System.Security.Claims;

namespace Volo.Abp.Authorization.Permissions;

public static class PermissionChecker
{
    public const string ClaimType = "Permission";

    public static Task<bool> IsGrantedAsync(this ClaimsPrincipal user, string name) =>
        Task.FromResult(user.HasClaim(ClaimType, name));
}
