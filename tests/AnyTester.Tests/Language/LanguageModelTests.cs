/*
 * The language model (001): a model file read through XmlSerializer and validated.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using AnyTester.Core.Language;
using AnyTester.Core.Language.Validation;
using Xunit;

namespace AnyTester.Tests.Language
{
    public class LanguageModelTests
    {
        [Fact]
        public void ValidationReportsTheElementWithoutName()
        {
            TestActionGroupCollection groups;
            using (var stream = File.OpenRead(Path.Combine("Data", "LanguageModel.xml")))
                groups = (TestActionGroupCollection)new XmlSerializer(typeof(TestActionGroupCollection)).Deserialize(stream);
            TestActionGroup group = groups.GetByName("Shop");
            group.AllGroups = groups;

            ValidationMessageList messages = group.Validate();

            Assert.True(messages.HasErrors);
            ValidationMessageList page = messages.InnerMessages.Single();
            ValidationMessageList button = page.InnerMessages.Single(m => m.Owner is WebButtonDefinition);
            Assert.Equal("Objecto sem nome!", button.Single().Text);
            Assert.DoesNotContain(page.InnerMessages, m => m.Owner is WebTextBoxDefinition && m.Any());
        }
    }
}
