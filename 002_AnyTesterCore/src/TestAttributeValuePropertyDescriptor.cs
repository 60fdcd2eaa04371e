/*
 * Wraps the property descriptor of a test attribute's value and changes how it is shown and saved
 * depending on the owning attribute's Mode. Only Value mode leaves the property editable, keeps
 * its original display name and lets it serialize.
 */
using System.ComponentModel;

namespace AnyTester.Core
{
  /// <summary>
  /// Property descriptor for TestAttributes' value
  /// </summary>
  public class TestAttributeValuePropertyDescriptor : PropertyDescriptorWrapper
  {
    /// <summary>
    /// Original Attribute
    /// </summary>
    private ITestAttribute _owner;

    /// <summary>
    /// Create a new instance of A TestAttributesValuePropertyDescriptor
    /// </summary>
    /// <param name="original"></param>
    public TestAttributeValuePropertyDescriptor(PropertyDescriptor original)
      : base(original)
    {
    }

    /// <summary>
    /// Display name depending on the attribute value mode
    /// </summary>
    public override string DisplayName
    {
      get
      {
        string result = null;
        // Value mode keeps the wrapped name and Mirror mode uses a fixed label. Code, DataSheet
        // and any other mode return null.
        switch (Owner.Mode)
        {
          case AnyTester.Core.TestAttributeValueMode.Value:
            result = base.DisplayName;
            break;
          case AnyTester.Core.TestAttributeValueMode.Code:
            break;
          case AnyTester.Core.TestAttributeValueMode.DataSheet:
            break;
          case AnyTester.Core.TestAttributeValueMode.Mirror:
            result = "Valor referênciado";
            break;
          default:
            break;
        }
        return result;
      }
    }

    /// <summary>
    /// Gets a value indicating whether this property is read only.
    /// </summary>
    public override bool IsReadOnly
    {
      get
      {
        // The property can be edited only in Value mode; in every other mode it is read-only.
        return !(Owner.Mode == TestAttributeValueMode.Value);
      }
    }

    /// <summary>
    /// Gets or sets the owner.
    /// </summary>
    /// <value>The owner.</value>
    public ITestAttribute Owner
    {
      get { return _owner; }
      set { _owner = value; }
    }

    /// <summary>
    /// Specifies that this property should be serialized only when the attribute value mode is value
    /// </summary>
    /// <param name="component"></param>
    /// <returns></returns>
    public override bool ShouldSerializeValue(object component)
    {
      // Only Value mode serializes, which matches the single mode that IsReadOnly leaves editable.
      return Owner.Mode == AnyTester.Core.TestAttributeValueMode.Value;
    }
  }
}
