// Stand-in for the framework's AutoMapper integration: the profiles of the AddMaps assemblies,
// validated at start, used through IObjectMapper<TContext>.
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;

namespace Volo.Abp.AutoMapper;

/// <summary>
/// Builds one AutoMapper mapper from all AddMaps assemblies at start; one validating AddMaps here
/// checks every profile, not only that module's as the framework does.
/// </summary>
public interface IObjectMapper
{
    TDestination Map<TSource, TDestination>(TSource source);
}

public interface IObjectMapper<TContext> : IObjectMapper { }

public class AutoMapperObjectMapper<TContext>(IMapper mapper) : IObjectMapper<TContext>
{
    public TDestination Map<TSource, TDestination>(TSource source) => mapper.Map<TSource, TDestination>(source);
}

public class AbpAutoMapperOptions
{
    public List<(Type Type, bool Validate)> Maps { get; } = new();

    public void AddMaps<TModule>(bool validate = false) => Maps.Add((typeof(TModule), validate));
}

public static class AbpAutoMapperServiceCollectionExtensions
{
    public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services) =>
        services.AddTransient<IObjectMapper<TContext>, AutoMapperObjectMapper<TContext>>();
}

public class AbpAutoMapperModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IMapper>(provider =>
        {
            var maps = provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Maps;
            var configuration = new MapperConfiguration(c => c.AddMaps(maps.Select(m => m.Type.Assembly)));
            if (maps.Any(m => m.Validate))
            {
                configuration.AssertConfigurationIsValid();
            }
            return configuration.CreateMapper();
        });
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        context.ServiceProvider.GetRequiredService<IMapper>();
    }
}
