// Stand-in for ABP Framework's localization (Volo.Abp.Localization), which is not served here.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource(defaultCultureName);
            Add(typeof(TResource), resource);
            return resource;
        }
    }

    public class LocalizationResource(string defaultCultureName)
    {
        public string DefaultCultureName { get; } = defaultCultureName;

        public List<Type> BaseResourceTypes { get; } = [];

        public List<string> VirtualJsonPaths { get; } = [];

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }

    public class AbpLocalizationModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
            context.Services.AddTransient(typeof(IStringLocalizer<>), typeof(StringLocalizer<>));
        }
    }

    /// <summary>
    /// Makes each resource's localizer from the JSON files ({"culture": ..., "texts": {...}}) in its virtual folders.
    /// </summary>
    public class AbpStringLocalizerFactory(
        IOptions<AbpLocalizationOptions> localizationOptions,
        IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions) : IStringLocalizerFactory
    {
        private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new();

        public IStringLocalizer Create(Type resourceSource) => _localizers.GetOrAdd(resourceSource, CreateLocalizer);

        public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();

        private JsonStringLocalizer CreateLocalizer(Type resourceType)
        {
            var cultures = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            if (!localizationOptions.Value.Resources.TryGetValue(resourceType, out var resource))
            {
                return new JsonStringLocalizer(cultures, null, []);
            }

            foreach (var virtualPath in resource.VirtualJsonPaths)
            {
                foreach (var fileSet in virtualFileSystemOptions.Value.FileSets)
                {
                    foreach (var file in fileSet.GetDirectoryContents(virtualPath).Where(f => f.Name.EndsWith(".json")))
                    {
                        ReadJson(file, cultures);
                    }
                }
            }

            return new JsonStringLocalizer(cultures, resource.DefaultCultureName, resource.BaseResourceTypes.Select(Create).ToList());
        }

        private static void ReadJson(IFileInfo file, Dictionary<string, Dictionary<string, string>> cultures)
        {
            using var stream = file.CreateReadStream();
            using var json = JsonDocument.Parse(stream);
            var culture = json.RootElement.GetProperty("culture").GetString()!;
            if (!cultures.TryGetValue(culture, out var texts))
            {
                cultures[culture] = texts = [];
            }

            foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
            {
                texts[text.Name] = text.Value.GetString()!;
            }
        }
    }

    /// <summary>
    /// Looks a text up in the current UI culture, its parent cultures, the default culture, then the base resources.
    /// </summary>
    public class JsonStringLocalizer(
        Dictionary<string, Dictionary<string, string>> cultures,
        string? defaultCultureName,
        List<IStringLocalizer> baseLocalizers) : IStringLocalizer
    {
        public LocalizedString this[string name] =>
            Find(name) ?? new LocalizedString(name, name, resourceNotFound: true);

        /// <summary>
        /// Throws here, unlike ABP's localizers, which look the text up and format it with the
        /// arguments.
        /// </summary>
        public LocalizedString this[string name, params object[] arguments] => throw new NotSupportedException();

        /// <summary>
        /// Throws here, unlike ABP, which returns the texts of the resource.
        /// </summary>
        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();

        private LocalizedString? Find(string name)
        {
            for (var culture = CultureInfo.CurrentUICulture; culture.Name != ""; culture = culture.Parent)
            {
                if (Find(culture.Name, name) is { } text)
                {
                    return text;
                }
            }

            return Find(defaultCultureName, name)
                ?? baseLocalizers.Select(localizer => localizer[name]).FirstOrDefault(text => !text.ResourceNotFound);
        }

        private LocalizedString? Find(string? cultureName, string name) =>
            cultureName != null && cultures.TryGetValue(cultureName, out var texts) && texts.TryGetValue(name, out var value)
                ? new LocalizedString(name, value)
                : null;
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        /// <summary>
        /// Error code namespace to localization resource type.
        /// </summary>
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = [];

        public void MapCodeNamespace(string errorCodeNamespace, Type type)
        {
            ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
        }
    }
}
