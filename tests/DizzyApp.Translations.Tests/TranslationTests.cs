/*
 * xUnit checks on Translation: each string property matches its resource, sv-SE gets the
 * invariant-culture text, and the time zone id resolves on the host.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DizzyApp.Translations.Resources;
using Xunit;

namespace DizzyApp.Translations.Tests
{
    public class TranslationTests
    {
        [Fact]
        public void EveryPropertyReturnsItsOwnNonEmptyText()
        {
            var properties = typeof(Translation)
                .GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string))
                .ToList();
            // Pins the count of public static string properties, so adding or removing one means
            // changing this number.
            Assert.Equal(270, properties.Count);

            foreach (var property in properties)
            {
                var text = (string)property.GetValue(null);
                Assert.False(string.IsNullOrEmpty(text), $"{property.Name} has no text");
                // The property name doubles as the resource key.
                Assert.True(text == Translation.ResourceManager.GetString(property.Name), $"{property.Name} differs from its resource");
            }
        }

        [Fact]
        public void CultureWithoutOwnResourcesFallsBackToNeutralTexts()
        {
            var neutral = Translation.ResourceManager.GetString(nameof(Translation.LogIn), CultureInfo.InvariantCulture);
            // Culture is static shared state, so it is restored in finally to keep other tests
            // from seeing sv-SE.
            var previous = Translation.Culture;
            try
            {
                Translation.Culture = new CultureInfo("sv-SE");
                Assert.Equal(neutral, Translation.LogIn);
            }
            finally
            {
                Translation.Culture = previous;
            }
        }

        [Fact]
        public void SwedishTimeZoneResolves()
        {
            // Passes only if the host's time-zone database knows that id, since
            // FindSystemTimeZoneById throws otherwise.
            Assert.Equal(Translation.SwedishTimeZone, TimeZoneInfo.FindSystemTimeZoneById(Translation.SwedishTimeZone).Id);
        }
    }
}
