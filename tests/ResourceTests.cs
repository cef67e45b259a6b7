/*
 * Checks the English and Spanish resource classes the same way: each string property must be
 * non-empty, and the property names must match the keys in the embedded resource. Each test also
 * checks how many texts it expects.
 */
using System.Linq;
using System.Reflection;
using System.Resources;
using CydaRo.Resources;
using Xunit;

public class ResourceTests
{
    // Reads every text through the class's own properties and checks that the
    // embedded resource holds exactly the names that the class reads.
    static string[] TextsOf(System.Type type, ResourceManager manager)
    {
        var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string)).ToArray();
        var texts = properties.Select(p => (string)p.GetValue(null)).ToArray();
        Assert.All(texts, text => Assert.False(string.IsNullOrEmpty(text)));

        // The last argument, false, stops fallback to parent cultures, so only this manager's own
        // resource is read.
        var set = manager.GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, false);
        var names = set.Cast<System.Collections.DictionaryEntry>().Select(e => (string)e.Key);
        // Sorting both sides ignores order; any extra or missing key fails.
        Assert.Equal(properties.Select(p => p.Name).OrderBy(n => n), names.OrderBy(n => n));
        return texts;
    }

    [Fact]
    public void EnglishTextsAreAllPresent()
    {
        Assert.Equal(141, TextsOf(typeof(strings), strings.ResourceManager).Length);
    }

    [Fact]
    public void SpanishTextsArePresentAndTranslated()
    {
        Assert.Equal(63, TextsOf(typeof(stringsES_US), stringsES_US.ResourceManager).Length);
        // One entry must differ, which rules out a plain copy of the English texts.
        Assert.NotEqual(strings.MenuExit, stringsES_US.MenuExit);
    }
}
