/*
 * Declares the contracts for test attributes and the objects that own them. An attribute
 * definition points back to its owner through IAttributeOwner, and it carries a type choice, an
 * IsRequired flag and an IsSUTAttribute flag.
 */
using System;
using AnyTester.Core.Language.Validation;
namespace AnyTester.Core.Language
{
    /// <summary>
    /// Interface do the owner of a test attribute
    /// </summary>
    public interface IAttributeOwner
    {
        /// <summary>
        /// Owner name, which an attribute definition reaches through its Owner reference.
        /// </summary>
        string Name{ get; set; }
        /// <summary>
        /// Label attribute value
        /// </summary>
        /// <remarks>
        /// A label can serve to store an arbitrary string description
        /// of the test attribute purpose in the test definition.
        /// </remarks>
        string Label { get; set; }
    }

    /// <summary>
    /// Interface to test attribute definition (regular and referenced form)
    /// </summary>
    public interface ITestAttributeDefinition
    {
        /// <summary>
        /// IsSUTAttribute and IsRequired are independent get/set flags, and the interface adds no
        /// rule linking them to Owner or Type.
        /// </summary>
        bool IsSUTAttribute { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the test attribute must have value mapping or can be
        /// dynamically mapped
        /// </summary>
        bool IsRequired { get; set; }

        /// <summary>
        /// Test Attribute name
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// The owner of this attribute
        /// </summary>
        /// <remarks>
        /// This may be a test type or a SUT attribute when using... tricky
        /// attributes types
        /// </remarks>
        IAttributeOwner Owner { get; set; }

        /// <summary>
        /// Test attribute type
        /// </summary>
        /// <remarks>
        /// May be a primitive type designator or a reference to one whole test type
        /// </remarks>
        TestAttributeDefinitionTypeChoice Type { get; set; }
        
    }
}
