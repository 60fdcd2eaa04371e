using System.Drawing.Design;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace AnyTester.Core.Attributes
{
	/// <summary>
	/// Defines a specific Int64TestAttribute CustomList type
	/// </summary>
	public class Int64TestAttributeCollection : TestTypeCollection<Int64TestAttribute>
	{
		#region Public Methods
		/// <summary>
		/// Initializes a new instance of the type.
		/// </summary>
		public Int64TestAttributeCollection()
			: base()
		{
		} 
		#endregion  
	}
}
