// Stand-in for the product's hidden-string decoder: it decodes nothing and returns the id's own text.
namespace TorleTra.Core {
    using System.Globalization;

    internal static class StringResourceDecoder {
        internal static string GetString(int id) {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
