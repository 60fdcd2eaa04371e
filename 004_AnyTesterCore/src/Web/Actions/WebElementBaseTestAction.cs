/*
 * Binds a test step to one element of the current screen and keeps values flowing between the two
 * in both directions. ElementName names a property of the screen, and GetScreenElement resolves
 * it. For repeated rows, it finds or adds the row whose repeater matches the step's Repeater.
 * ElementDefinition defaults to that element, and handlers attached in OnStartingInitialization
 * keep the ElementName, ElementDefinition and Repeater defaults consistent as any of them changes.
 * Before execution and on contextualizing, screen values become the step's defaults; after
 * execution and after contextualization, the step's non-user-defined attributes are set as
 * overriding nodes on the screen element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;


using AnyTester.Core;
using AnyTester.Core.Attributes;
using AnyTester.Core.Runner;
using AnyTester.Core.Web.Types;

namespace AnyTester.Core.Web.Actions
{
    /// <summary>
    /// Subclasses turn parts of this behaviour off by overriding the three Should* flags below; all
    /// default to true.
    /// </summary>
    public abstract class WebElementBaseTestAction : WebElementBaseTestActionGenerated
    {
        /// <summary>
        /// When false, OnValidate and OnElementNameValueChanged keep ElementDefinition hidden; the
        /// flag itself is hidden from the property grid and from designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShouldShowElementDefinition
        {
            get { return true; }
        }

        /// <summary>
        /// When false, OnStartingInitialization clears ElementDefinition's default instead of
        /// resolving it through GetScreenElement.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShouldGetElementFromScreen
        {
            get { return true; }
        }

        /// <summary>
        /// Chooses the branch in GetDefaultValuesFromScreen: true copies screen attribute values as
        /// defaults, false only makes the definition's repeater node default to this step's
        /// Repeater.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShouldGetDefaultValuesFromScreen
        {
            get { return true; }
        }

        protected override void OnContextualizing()
        {
            base.OnContextualizing();

            GetDefaultValuesFromScreen();
        }

        /// <summary>
        /// Repeats the screen-to-step link just before execution, after the base class's own
        /// preparation.
        /// </summary>
        protected override void OnBeforeTestCommandsExecution()
        {
            base.OnBeforeTestCommandsExecution();

            GetDefaultValuesFromScreen();
        }

        /// <summary>
        /// Stores lambdas rather than values, so each attribute reads the screen's value at the
        /// moment it is asked. Both branches do nothing when ElementName has no value or when
        /// ElementDefinition is the very object returned by GetScreenElement, where there is
        /// nothing separate to link.
        /// </summary>
        private void GetDefaultValuesFromScreen()
        {
            if (ShouldGetDefaultValuesFromScreen)
            {
                #region First UpdateScreen

                if (ElementName.HasValue)
                {
                    var scrElem = GetScreenElement(ElementName.Value);

                    if (scrElem != null &&
                        ElementDefinition.HasValue &&
                        ElementDefinition.Value != scrElem)
                    {
                        var elemDef = ElementDefinition.Value;
                        var i = 0;
                        // Walks the screen element's children and pairs each ITestAttribute with
                        // the definition's child of the same node name; other child nodes are
                        // skipped.
                        while (i < scrElem.ChildNodes.Count)
                        {
                            var scrAtt = scrElem.ChildNodes[i];
                            if (scrAtt is ITestAttribute)
                            {
                                var scrAttValueAtt = scrAtt as ITestAttribute;
                                var att = elemDef.GetChildNode(scrAtt.NodeId.Name) as ITestAttribute;
                                // scrAttValueAtt is declared inside the loop body, so each lambda
                                // captures its own screen attribute rather than the last one
                                // visited.
                                att.DefaultValueMethod = () => scrAttValueAtt.Value;
                            }
                            i++;
                        }
                    }
                }

                #endregion
            }
            else
            {
                #region Second Update Screen

                if (ElementName.HasValue)
                {
                    WebElement scrElem = GetScreenElement(ElementName.Value);
                    if (ElementDefinition.HasValue && ElementDefinition.Value != scrElem)
                    {
                        // GetRepeaterValueNode may return null, in which case no default is set.
                        ITestAttribute scrAttValueAtt = ElementDefinition.Value.GetRepeaterValueNode();
                        if (scrAttValueAtt != null)
                            scrAttValueAtt.DefaultValueMethod = () => Repeater.Value;
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Order matters: the handlers are attached and the value methods set before
        /// AssignDefaultValues reads ElementDefinition.Value, so the first read already goes
        /// through them.
        /// </summary>
        protected override void OnStartingInitialization()
        {
            base.OnStartingInitialization();

            ElementName.ValueChanged += OnElementNameValueChanged;
            ElementDefinition.ValueChanged += OnElementDefinitionValueChanged;

            // A computed value for ElementDefinition is a fresh instance of the screen element's
            // type, built by CreateElementDefinition.
            ElementDefinition.ValueMethod = CreateElementDefinition;

            // The default is resolved on every read, so it follows later changes of ElementName;
            // with no name it stays null and GetScreenElement, which throws on a null or empty
            // name, is not called.
            if (ShouldGetElementFromScreen)
                ElementDefinition.DefaultValueMethod = () =>
                    {
                        WebElement elemDefinition = null;

                        if (ElementName.HasValue)
                            elemDefinition = GetScreenElement(ElementName.Value);

                        return elemDefinition;
                    };
            else
                ElementDefinition.DefaultValueMethod = null;

            AssignDefaultValues(ElementDefinition.Value);
        }

        private void OnElementDefinitionValueChanged(TestAttributeValueChangedEventArguments args)
        {
            AssignDefaultValues(args.NewValue as WebElement);
        }

        /// <summary>
        /// Makes ElementName and Repeater derive from the given definition: a definition whose
        /// ElementName is "X" gives the step the default name "X" and the definition's repeater.
        /// The lambdas capture elem, so they keep reading that one element; null clears both
        /// defaults.
        /// </summary>
        private void AssignDefaultValues(WebElement elem)
        {
            if (elem != null)
            {
                ElementName.DefaultValueMethod = () => elem.ElementName;
                Repeater.DefaultValueMethod = () => elem.GetRepeater();
            }
            else
            {
                ElementName.DefaultValueMethod = null;
                Repeater.DefaultValueMethod = null;
            }
        }

        /// <summary>
        /// Returns null until the start of initialization has finished and a screen is current.
        /// After that, Activator creates an instance of the runtime type of the screen element
        /// through its parameterless constructor, so a subclass of WebElement yields the same
        /// subclass.
        /// </summary>
        private WebElement CreateElementDefinition(TestAttribute<WebElement> att)
        {
            WebElement elemDefinition = null;

            if (FinishedStartOfInitialization && Root.CurrentScreen != null && ElementName.HasValue)
            {
                var scrElem = GetScreenElement(ElementName.Value);
                if (scrElem != null)
                    elemDefinition = (WebElement)
                        Activator.CreateInstance(scrElem.GetType());
            }

            return elemDefinition;
        }

        /// <summary>
        /// Three outcomes: no current screen adds the "NoScreen" error, a name that
        /// GetScreenElement cannot resolve adds "WebElementNotFound" with the screen's label, and a
        /// resolved name marks the name valid. A step with no ElementName adds no message here.
        /// </summary>
        protected override void OnValidate()
        {
            base.OnValidate();

            var hasValidScreenElementName = false;

            if (Root.CurrentScreen == null)
            {
                this.ValidationMessages.Add(
                    new TestNodeValidationMessage("NoScreen")
                    {
                        MessageType = TestNodeValidationMessageType.Error,
                        Text = "Ações de elementos só podem ser usadas em ecrãs!"
                    });
            }
            else if (ElementName.HasValue)
            {
                if (GetScreenElement(ElementName.Value) == null)
                {
                    this.ValidationMessages.Add(
                        new TestNodeValidationMessage("WebElementNotFound")
                        {
                            MessageType = TestNodeValidationMessageType.Error,
                            Text = string.Format(
                                "Elemento \"{0}\" não foi encontrado no ecrã \"{1}\"!",
                                ElementName.Value,
                                AnyTesterHelper.Helper.GetScreenInfo(Root.CurrentScreen.ScreenName).Label)
                        });
                }
                else
                    hasValidScreenElementName = true;
            }

            // Repeater is shown only for repeated elements, and its computed value is then
            // whatever the screen's GetRepeater returns for the element name.
            Repeater.IsVisible = IsRepeatedElement();

            if (Repeater.IsVisible)
                Repeater.ValueMethod = delegate(TestAttribute<SUTElementRepeater> att)
                {
                    return Root.CurrentScreen.GetRepeater(ElementName.Value);
                };
            else
                Repeater.ValueMethod = null;

            // For example, a repeated element with an invalid Repeater keeps the definition hidden
            // even when the name resolves.
            ElementDefinition.IsVisible = hasValidScreenElementName &&
                                          ShouldShowElementDefinition &&
                                          (!IsRepeatedElement() || Repeater.IsValid(true));
        }

        /// <summary>
        /// Only a repeated element needs a Repeater to find its row; before the attributes are
        /// validated, Repeater is required for those alone.
        /// </summary>
        protected override void OnValidating()
        {
            base.OnValidating();

            Repeater.IsRequired = IsRepeatedElement();
        }

        public override void InitializeRepeaterAttribute(SUTElementRepeaterTestAttribute att)
        {
            base.InitializeRepeaterAttribute(att);

            att.TypedValueChanged += OnRepeaterValueChanged;
        }

        /// <summary>
        /// Clearing the repeater to null drops its default and switches ElementDefinition to
        /// None mode (no value of its own).
        /// </summary>
        private void OnRepeaterValueChanged(TestAttributeValueChangedEventArguments<SUTElementRepeater> args)
        {
            if (args.NewValue == null)
            {
                Repeater.DefaultValueMethod = null;
                ElementDefinition.Mode = TestAttributeValueMode.None;
            }
        }

        /// <summary>
        /// The screen element is looked up only in the designer and only for non-repeated elements;
        /// otherwise scrElem stays null and the check below always switches ElementDefinition to
        /// None. An empty name hides the definition.
        /// </summary>
        private void OnElementNameValueChanged(TestAttributeValueChangedEventArguments args)
        {
            WebElement scrElem = null;

            var strElementName = (string)args.NewValue;
            if (!string.IsNullOrEmpty(strElementName))
            {
                if (!IsRepeatedElement() && Root.IsInDesigner)
                {
                    ElementDefinition.IsVisible = ShouldShowElementDefinition;

                    //desenhador - mostrar o elemento por defeito
                    scrElem = GetScreenElement(strElementName);
                }
            }
            else
                ElementDefinition.IsVisible = false;


            // Also switches when the current definition is a different object whose type is
            // neither the screen element's type nor derived from it. For example, a screen element
            // of type A and a definition of an unrelated type B gives None.
            if (scrElem == null ||
                ((ElementDefinition.Value != null) &&
                ElementDefinition.Value != scrElem &&
                !scrElem.GetType().IsAssignableFrom(ElementDefinition.Value.GetType())))
            {
                ElementDefinition.Mode = TestAttributeValueMode.None;
            }

            // A Repeater with a value is switched to None whenever the name changes;
            // other modes are left as they are.
            if (Repeater.Mode == TestAttributeValueMode.Value)
            {
                Repeater.Mode = TestAttributeValueMode.None;
            }
        }

        /// <summary>
        /// Decides by reflection: the screen's runtime type must have a public property named after
        /// ElementName, and its TestAttributeMetaData ValueType must implement ITestTypeCollection.
        /// Returns false when there is no name, no screen or no such property.
        /// </summary>
        private bool IsRepeatedElement()
        {
            bool isRepeated = false;

            if (ElementName.HasValue &&
                Root.CurrentScreen != null)
            {
                var prpInfo = Root.CurrentScreen.GetType().GetProperty(ElementName.Value);
                if (prpInfo != null)
                {
                    TestAttributeMetaDataAttribute metaData =
                        Attribute.GetCustomAttribute(prpInfo, typeof(TestAttributeMetaDataAttribute)) as
                        TestAttributeMetaDataAttribute;

                    isRepeated = typeof(ITestTypeCollection).IsAssignableFrom(metaData.ValueType);
                }
            }

            return isRepeated;
        }

        /// <summary>
        /// Installs SUTElementValueEditor as the editor for ElementName after the base
        /// initialization.
        /// </summary>
        public override void InitializeElementNameAttribute(StringTestAttribute att)
        {
            base.InitializeElementNameAttribute(att);

            att.ValueEditor = new Generated.Web.Types.SUTElementValueEditor();
        }

        /// <summary>
        /// Returns null when there is no screen, when the screen has no attribute of that name, or
        /// when the element is repeated and Repeater has no valid value. Whatever element is found
        /// or created is contextualized before it is returned.
        /// </summary>
        private WebElement GetScreenElement(string elementName)
        {
            if (String.IsNullOrEmpty(elementName))
                throw new ArgumentNullException("elementName");

            WebElement scrElem = null;

            if (Root.CurrentScreen != null)
            {
                var att = Root.CurrentScreen.GetChildNode(elementName) as ITestAttribute;
                if (att != null)
                {
                    if (IsRepeatedElement())
                    {
                        if (Repeater.HasValue && Repeater.IsValid(true))
                        {
                            // A screen attribute in None mode is switched to Value (seeded by its
                            // ValueMethod) before its Value is read; other modes are untouched.
                            if (att.Mode == TestAttributeValueMode.None)
                                att.Mode = TestAttributeValueMode.Value;

                            var elements = att.Value as System.Collections.IList;
                            var elementsCasted = elements.Cast<WebElement>();

                            // The first row whose repeater matches wins; rows without a repeater
                            // are skipped.
                            foreach (WebElement elem in elementsCasted)
                            {
                                if (elem.GetRepeater() != null)
                                {
                                    if (CompareRepeaters(Repeater.Value, elem.GetRepeater()))
                                    {
                                        scrElem = elem;
                                        break;
                                    }
                                }
                            }

                            // With no matching row, a new one is created by the screen, appended
                            // to the same list and normalized. Its "Repeater" child then defaults
                            // to this step's Repeater, so the new row carries the step's repeater.
                            if (scrElem == null)
                            {
                                scrElem = (WebElement)Root.CurrentScreen.CreateRepeatedElement(ElementName.Value);
                                elements.Add(scrElem);
                                scrElem.NormalizeTree();
                                var repeaterAttributeInWebElement = scrElem.GetChildNode("Repeater") as ITestAttribute;
                                repeaterAttributeInWebElement.DefaultValueMethod = () => Repeater.Value;
                            }
                        }
                    }
                    else
                    {
                        if (att.Mode == TestAttributeValueMode.None)
                            att.Mode = TestAttributeValueMode.Value;

                        scrElem = att.Value as WebElement;
                    }

                    if (scrElem != null)
                        scrElem.Contextualize(true, true, true, true);
                }
            }

            return scrElem;
        }

        /// <summary>
        /// Two repeaters are equal when they are the same reference. Otherwise, their
        /// ITestAttribute children must match by position in count and value. For example, (1, "x")
        /// against (1, "x") is equal. A pair where either side has no value counts as unequal, even
        /// when both lack one. The loop stops at the first mismatch.
        /// </summary>
        private bool CompareRepeaters(SUTElementRepeater repeaterA, SUTElementRepeater repeaterB)
        {
            var equal = repeaterA == repeaterB;
            if (!equal)
            {
                var repeaterAAttributes = repeaterA.GetChildNodes<ITestAttribute>();
                var repeaterBAttributes = repeaterB.GetChildNodes<ITestAttribute>();

                equal = repeaterAAttributes.Count == repeaterBAttributes.Count;
                int i = 0;

                while (equal && i < repeaterAAttributes.Count)
                {
                    var repeaterAAtt = repeaterAAttributes[i];
                    var repeaterBAtt = repeaterBAttributes[i];

                    equal = repeaterAAtt.HasValue &&
                            repeaterBAtt.HasValue &&
                            repeaterAAtt.Value.Equals(repeaterBAtt.Value);

                    i += 1;
                }
            }

            return equal;
        }

        protected override void OnFinishedContextualization()
        {
            base.OnFinishedContextualization();

            UpdateScreenElement();
        }

        protected override void OnAfterTestCommandsExecution()
        {
            UpdateScreenElement();
        }

        /// <summary>
        /// Works in the opposite direction to GetDefaultValuesFromScreen. Each TestAttribute child
        /// of the definition becomes the overriding node of the same-named screen attribute, but
        /// only when it is not overridden itself and has a mode other than None. This is skipped
        /// when the definition is the screen element itself.
        /// </summary>
        private void UpdateScreenElement()
        {
            if (ElementName.HasValue)
            {
                var scrElem = GetScreenElement(ElementName.Value);

                if (scrElem != null &&
                    ElementDefinition.HasValue &&
                    ElementDefinition.Value != scrElem)
                {
                    var elemDef = ElementDefinition.Value;
                    for (int i = 0; i < elemDef.ChildNodes.Count; i++)
                    {
                        var elemDefAtt = elemDef.ChildNodes[i];
                        if (elemDefAtt is TestAttribute)
                        {
                            var att = elemDefAtt as ITestAttribute;
                            var scrElemAtt = scrElem.GetChildNode(elemDefAtt.NodeId.Name) as ITestAttribute;

                            if (!att.IsOverriden() && att.Mode != TestAttributeValueMode.None)
                                scrElemAtt.OverridingNode = att;
                        }
                    }
                }
            }
        }
        public WebElementBaseTestAction()
        {
        }

        public WebElementBaseTestAction(TestAction parentAction) : base( parentAction )
        {
        }
    }
}
