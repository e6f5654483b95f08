using System.Linq;
using System.Collections.Generic;
using Think.Renmedor.WCS.API.Configuration;

namespace Think.Renmedor.WCS.API.Helpers
{
    public static class PluginConfigurationHelpers
    {
        public static IEnumerable<Parameter> GetParams(this PluginConfiguration config, string name)
        {
            if (config == null || string.IsNullOrEmpty(name) || config.Parameters == null)
                return new Parameter[0];
            var path = new Queue<string>(name.Split('/'));
            // A synthetic root wraps the top-level list, so the first segment is matched the same
            // way as the deeper ones.
            IEnumerable<Parameter> param = new List<Parameter> { new Parameter { Parameters = config.Parameters } };

            while (path.Any())
            {
                var nextElement = path.Dequeue();
                // Every match at a level is expanded, so duplicate names fan out into several
                // results. The query is lazy and runs only when enumerated. A leaf whose Parameters
                // is null has no children to match.
                param = param.SelectMany(x => x.Parameters?.Where(f => f.Name == nextElement) ?? new Parameter[0]);
            }
            if (param == null || !param.Any())
                return new Parameter[0];
            return param;
        }

        /// <summary>
        /// Returns the first match, or null when nothing matches.
        /// </summary>
        public static Parameter GetParam(this PluginConfiguration config, string name) => GetParams(config, name).FirstOrDefault();
        public static IEnumerable<string> GetValues(this PluginConfiguration config, string name) => GetParams(config, name).Select(x => x.Value);
        /// <summary>
        /// Returns the Value of the first match, or null when nothing matches.
        /// </summary>
        public static string GetValue(this PluginConfiguration config, string name) => GetValues(config, name).FirstOrDefault();
    }
}
