/*
 * Checks the embedded images two ways, through the static Bitmap properties found by reflection
 * and through the resource manager's invariant-culture set by key, comparing each size with the
 * one its name states. The culture test changes shared static state and restores it afterward.
 */
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ScreanCaptur.Properties;
using Xunit;

public class ResourcesTests
{
    // The size that an image's name gives (12x12, Mas(14x14), ...); a name with none is 16x16.
    static Size SizeIn(string name)
    {
        // The backreference makes both sides equal, so "Mas_14x14_" gives 14.
        var m = Regex.Match(name, @"(\d+)x\1");
        int side = m.Success ? int.Parse(m.Groups[1].Value) : 16;
        return new Size(side, side);
    }

    [Fact]
    public void EveryImageComesBackByPropertyAndByName()
    {
        // Filtering on Bitmap leaves out the ResourceManager and Culture properties, so only
        // images are counted.
        var properties = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
        Assert.Equal(33, properties.Count);
        foreach (var p in properties)
        {
            var image = (Bitmap)p.GetValue(null);
            Assert.True(image != null, p.Name + " gives no image");
            Assert.Equal(SizeIn(p.Name), image.Size);
        }

        // The invariant set holds the neutral entries, so its count should match the 33
        // properties.
        var set = Resources.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, true);
        var entries = set.Cast<DictionaryEntry>().ToList();
        Assert.Equal(33, entries.Count);
        foreach (var entry in entries)
            Assert.Equal(SizeIn((string)entry.Key), ((Bitmap)Resources.ResourceManager.GetObject((string)entry.Key)).Size);
    }

    [Fact]
    public void LookupsUnderASetCultureFallBackToTheNeutralImages()
    {
        Resources.Culture = new CultureInfo("es-ES");
        try
        {
            Assert.Equal(new Size(24, 24), Resources._24x24_Cerrar_Rojo.Size);
            Assert.Equal(new Size(12, 12), ((Bitmap)Resources.ResourceManager.GetObject("12x12 Lin2", Resources.Culture)).Size);
        }
        finally
        {
            // Culture is static, so resetting it keeps es-ES from leaking into other tests.
            Resources.Culture = null;
        }
    }
}
