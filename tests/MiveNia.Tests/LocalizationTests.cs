/*
 * Checks that the localization classes return real text. Two values are spot-checked, one of them
 * through string.Format. Then reflection gathers every public static string property of the three
 * resource classes.
 */
using System.Linq;
using System.Reflection;
using MiveNia.Mobile.Localization.Device.PCL;
using Xunit;

namespace MiveNia.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void EveryDesignerStringComesFromItsEmbeddedResource()
        {
            Assert.Equal("Add a comment", ResourceStrings.AddAComment);
            Assert.Equal("Are you sure you want to convert Q-100 to quote",
                string.Format(ResourceMessages.AreYouSureYouWantToConvert0ToQuoteFormatted, "Q-100"));

            // Properties whose value is null or empty are collected as "Type.Property" names, so a
            // failure lists exactly which ones lack text.
            var missing = new[] { typeof(ResourceStrings), typeof(ResourceMessages), typeof(ResourceControls) }
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static))
                .Where(p => p.PropertyType == typeof(string) && string.IsNullOrEmpty((string)p.GetValue(null)))
                .Select(p => p.DeclaringType.Name + "." + p.Name)
                .ToList();
            Assert.Empty(missing);
        }
    }
}
