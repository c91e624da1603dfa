// Stand-in for ABP Framework's module system (Volo.Abp.Core), which is not served here.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.Modularity
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
    {
        public Type[] DependedTypes { get; } = dependedTypes;
    }

    public class ServiceConfigurationContext(IServiceCollection services)
    {
        public IServiceCollection Services { get; } = services;
    }

    public abstract class AbpModule
    {
        protected internal ServiceConfigurationContext ServiceConfigurationContext { get; internal set; } = null!;

        public virtual void ConfigureServices(ServiceConfigurationContext context)
        {
        }

        protected void Configure<TOptions>(Action<TOptions> configureOptions)
            where TOptions : class
        {
            ServiceConfigurationContext.Services.Configure(configureOptions);
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpServiceCollectionApplicationExtensions
    {
        /// <summary>
        /// Creates the startup module and the modules it depends on, dependencies first, and configures their services.
        /// </summary>
        public static IServiceCollection AddApplication<TStartupModule>(this IServiceCollection services)
            where TStartupModule : AbpModule
        {
            var context = new ServiceConfigurationContext(services);
            foreach (var moduleType in AddWithDependencies(typeof(TStartupModule), []))
            {
                var module = (AbpModule)Activator.CreateInstance(moduleType)!;
                module.ServiceConfigurationContext = context;
                // Only ConfigureServices runs here, one module at a time; ABP also calls
                // PreConfigureServices on every module before any ConfigureServices, and
                // PostConfigureServices on every module after.
                module.ConfigureServices(context);
            }

            return services;
        }

        private static List<Type> AddWithDependencies(Type moduleType, List<Type> moduleTypes)
        {
            if (!moduleTypes.Contains(moduleType))
            {
                foreach (var dependsOn in moduleType.GetCustomAttributes<DependsOnAttribute>())
                {
                    foreach (var dependedType in dependsOn.DependedTypes)
                    {
                        AddWithDependencies(dependedType, moduleTypes);
                    }
                }

                moduleTypes.Add(moduleType);
            }

            return moduleTypes;
        }
    }
}
