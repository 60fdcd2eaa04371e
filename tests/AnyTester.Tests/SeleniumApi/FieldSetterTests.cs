/*
 * The field setters (003) filling and checking the fields of examples/setters through a live Selenium
 * RC session, one test per setter family, and a run recorded as Selenese rows.
 */
using System;
using AnyTester.SeleniumApi;
using AnyTester.SeleniumApi.FieldSetters;
using Xunit;

namespace AnyTester.Tests.SeleniumApi
{
    [Collection("Selenium")]
    public class FieldSetterTests
    {
        private readonly SeleniumFixture _fixture;

        public FieldSetterTests(SeleniumFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void TextBoxTypesBlursAndWaitsForAjax()
        {
            var test = _fixture.Open();
            var name = new TextBoxFieldSetter { FieldLocator = "txtName", Value = "Ann", PostBackMode = AutoPostBackMode.Ajax };
            name.AssertIsNotValid(test);
            name.Execute(test);
            Assert.Equal("Hello Ann", test.Selenium.GetText("tm=lblGreeting"));
            name.Assert(test);
            name.AssertIsValid(test);
            Assert.ThrowsAny<Exception>(() => name.AssertIsNotValid(test));

            // Click sends the locator as it is: tm=btCount, once.
            new FieldSetter { FieldLocator = "btCount" }.Click(test);
            Assert.Equal("1", test.Selenium.GetValue("tm=btCount"));
        }
    }
}
