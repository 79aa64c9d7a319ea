/*
 * Parses Generic.xaml as XML and checks that each control type whose default style key is
 * overridden in src has a style there, and that two templates hold the named parts their controls
 * look up.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace ivf_tl_CustomControls.Tests
{
    /// <summary>
    /// WPF can't load the theme here, so it is read as XML.
    /// </summary>
    public class GenericThemeTests
    {
        private static readonly XNamespace Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        private static string SourceFolder()
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test output folder to the one holding src; past the root, Parent
            // is null and the loop throws.
            while (!File.Exists(Path.Combine(folder.FullName, "src", "Themes", "Generic.xaml")))
            {
                folder = folder.Parent;
            }
            return Path.Combine(folder.FullName, "src");
        }

        private static XElement StyleFor(XDocument theme, string type)
        {
            // Matches the TargetType text exactly, so only the form {x:Type local:Name} is found;
            // two styles for one type make SingleOrDefault throw.
            return theme.Descendants(Presentation + "Style")
                .SingleOrDefault(s => (string)s.Attribute("TargetType") == "{x:Type local:" + type + "}");
        }

        [Fact]
        public void EveryControlHasItsStyleAndTheNamedPartsItsCodeLooksUp()
        {
            string src = SourceFolder();
            var theme = XDocument.Load(Path.Combine(src, "Themes", "Generic.xaml"));
            // GetFiles without a search option reads only the top level of src; the regex also
            // accepts parentheses before typeof.
            var keyed = Directory.GetFiles(src, "*.cs")
                .SelectMany(f => Regex.Matches(File.ReadAllText(f),
                    @"DefaultStyleKeyProperty\.OverrideMetadata\(\s*\(*\s*typeof\s*\(\s*(\w+)\s*\)"))
                .Select(m => m.Groups[1].Value)
                .ToList();

            // Counts calls, not distinct types, so adding or removing a control's override changes
            // 27.
            Assert.Equal(27, keyed.Count);
            Assert.All(keyed, type => Assert.NotNull(StyleFor(theme, type)));

            Assert.Contains(StyleFor(theme, "ComBoxCustom2").Descendants(Presentation + "Button"),
                b => (string)b.Attribute(Xaml + "Name") == "button");
            var image = StyleFor(theme, "TextBoxButtonCustom").Descendants(Presentation + "Image")
                .Single(i => (string)i.Attribute(Xaml + "Name") == "image");
            Assert.True(image.Attribute("Source") != null || image.Element(Presentation + "Image.Source") != null);
        }
    }
}
