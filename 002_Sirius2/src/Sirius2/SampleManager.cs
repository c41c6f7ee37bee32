/*
 * Builds the sample catalog from XML files and shows a chosen sample in the navigator.
 * LoadSamplesList reads Samples/List.xml into Component objects, then loads each component's own
 * Samples.xml from its Folder and links every Sample back to its owner. LoadSample later takes one
 * of those Sample objects, creates its control and optional options control by type name through
 * reflection, fills the description panel, and shows the XAML source read from a resource under
 * the owner's Name. GetBoolean and GetString let optional attributes fall back to false or an
 * empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Sirius.UI;
using Sirius2.Classes;
using WelreDex;

namespace Sirius2
{
    /// <summary>
    /// One Component element of Samples/List.xml; Folder locates its Samples.xml, while Name is
    /// what LoadSample puts in the resource path for source files.
    /// </summary>
    public class Component
    {
        public String Name { get; set; }
        public String Folder { get; set; }
        public String Function { get; set; }

        public String DescriptionTemplateType { get; set; }
        public String SampleTemplateType { get; set; }
        public String OptionTemplateType { get; set; }

        /// <summary>
        /// Filled by LoadSamplesList after the component is built.
        /// </summary>
        public List<Sample> Samples { get; set; }
        public String Image { get; set; }
    }

    public class Sample
    {
        public Component OwnerComponent { get; set; }

        public String Name { get; set; }
        public String FeaturedName { get; set; }
        public Boolean IsFeatured { get; set; }
        /// <summary>
        /// Relative to Samples/{owner Name}/; empty when the attribute is absent.
        /// </summary>
        public String Url { get; set; }

        public String IconImage { get; set; }
        public String DesktopImage { get; set; }

        public Boolean HasOption { get; set; }

        /// <summary>
        /// Newlines are stripped at load, so "||" is the only line-break marker that LoadSample
        /// turns into real breaks.
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// Full type name looked up in the executing assembly; with "_Options" appended it names
        /// the options control.
        /// </summary>
        public String Type { get; set; }
    }

    public class SampleManager
    {
        private static Page _page;

        public static List<Component> LoadSamplesList()
        {
            var document = XDocument.Load("Samples/List.xml");

            // These attributes are required: a missing one makes .Value throw a
            // NullReferenceException.
            var list = document.Descendants("Component")
                               .Select(component => new Component
                                                        {
                                                            Name = component.Attribute("Name").Value,
                                                            Function =
                                                                component.Attribute("Function").Value,
                                                            Folder = component.Attribute("Folder").Value,
                                                            DescriptionTemplateType =
                                                                component.Attribute("DescriptionTemplateType") .Value,
                                                            OptionTemplateType =
                                                                component.Attribute("OptionTemplateType").Value,
                                                            SampleTemplateType =
                                                                component.Attribute("SampleTemplateType").Value,
                                                            Image = component.Attribute("Image").Value
                                                        }).ToList();

            foreach (var component in list)
            {
                var samplesDocument = XDocument.Load("Samples/" + component.Folder + "/Samples.xml");

                // Name, DesktopImage, Type and the Description element are required, while
                // FeaturedName, IsFeatured, HasOption and Url go through the fallback helpers.
                component.Samples = samplesDocument.Descendants("Sample").Select(sample => new Sample
                    {
                        Name = sample.Attribute("Name").Value,
                        FeaturedName = GetString(sample.Attribute("FeaturedName")),
                        IsFeatured = GetBoolean(sample.Attribute("IsFeatured")),
                        DesktopImage = sample.Attribute("DesktopImage").Value,
                        HasOption = GetBoolean(sample.Attribute("HasOption")),
                        Url = GetString(sample.Attribute("Url")),
                        Description = sample.Element("Description").Value.Replace("\n", ""),
                        Type = sample.Attribute("Type").Value,
                        OwnerComponent = component
                    }).ToList();
            }

            return list;
        }

        public static void LoadSample(SamplesNavigator sampleNavigator, Sample sample)
        {
            if (sample == null) return;
            var descriptor = new Descriptor();
            descriptor.Title.Text = sample.Name;
            // "||" becomes a CRLF, e.g. "First||Second" shows on two lines.
            descriptor.Content.Text = sample.Description.Replace("||", "\r\n");
            sampleNavigator.Description.Children.Clear();
            sampleNavigator.Description.Children.Add(descriptor);
            // CreateInstance needs a public parameterless constructor on the named type.
            var sampleControl = Activator.CreateInstance(Assembly.GetExecutingAssembly().GetType(sample.Type)) as
                                UserControl;
            sampleNavigator.Sample.Children.Clear();
            sampleNavigator.Sample.Children.Add(sampleControl);
            var mainPage = Application.Current.RootVisual as Page;
            // Cleared before the branch so options from the previously shown sample never stay
            // when the new one has none.
            mainPage.OptionManager.Children.Clear();
            if (sample.HasOption)
            {
                // For Type "A.B" this creates "A.B_Options", which must implement ISampleOptions,
                // and the sample control must implement ISample for OnLoad.
                var samplePageOptions =
                    Activator.CreateInstance(
                        Assembly.GetExecutingAssembly().GetType(sample.Type + "_Options")) as UserControl;
                ((ISampleOptions) samplePageOptions).OnLoad((ISample) sampleControl);
                mainPage.OptionManager.Children.Add(samplePageOptions);
                descriptor.Options.Visibility = Visibility.Visible;
            }
            else
            {
                descriptor.Options.Visibility = Visibility.Collapsed;
            }

            // Uses the owner's Name, not Folder: Name "Button" with Url "Basic.xaml" gives
            // "Samples/Button/Basic.xaml".
            var resourceStream = Sirius.UI.Utility.GetResourceStream("Samples/" + sample.OwnerComponent.Name + "/" + sample.Url);
            // Disposing the reader also closes the resource stream.
            using (var reader = new StreamReader(resourceStream))
            {
                sampleNavigator.XamlSource.Text = reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Boolean.TryParse accepts "True" or "false" in any case; "1", "yes" or a missing
        /// attribute all yield false.
        /// </summary>
        private static Boolean GetBoolean(XAttribute attribute)
        {
            if (attribute == null)
            { return false; }
            Boolean bValue;
            if (Boolean.TryParse(attribute.Value, out bValue))
            { return bValue; }
            return false;
        }

        /// <summary>
        /// Returns an empty string instead of null so optional text attributes can be concatenated
        /// directly.
        /// </summary>
        private static String GetString(XAttribute attribute)
        {
            if (attribute == null)
            {
                return "";
            }
            return attribute.Value;
        }
    } 
}
