/*
 * Enum version of the list editor: on first use, Initialize checks that EnumType is an enum and
 * collects all its values. GetDataSource then returns those values filtered by PossibleValues.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace AnyTester.Core
{
	/// <summary>
	/// Edits a <see cref="T:System.Enum"/> and creates a list with all the information available in the enumeration.
	/// </summary>
	/// <typeparam name="EnumType">Valid enum type.</typeparam>
	public class TestEnumerationListSelection<EnumType> : Designer.Informationer.ListSelectionUITypeEditor<EnumType>
	{
		#region Private Fields
		private List<EnumType> _allValues = new List<EnumType>();
		private Type _enumType = null;
		private List<EnumType> _possibleValues = new List<EnumType>();
		#endregion

		#region Public Properties
		/// <summary>
		/// An empty list means no filtering. Otherwise only the listed members appear, in the order
		/// of the full value list.
		/// </summary>
		public List<EnumType> PossibleValues
		{
			get { return _possibleValues; }
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Gets the datasource to use to build the list selection.
		/// </summary>
		/// <param name="value">Value from the <see cref="T:System.Windows.PropertyGrid"></see> control.</param>
		/// <returns>A value of type <see cref="System.Collections.Generic.IList{T}"/></returns>
		protected override IList<EnumType> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			List<EnumType> list = new List<EnumType>();

			foreach (EnumType t in _allValues)
			{
				// With enum members A, B and C and PossibleValues holding only B, the list is [B].
				// With PossibleValues empty, it is [A, B, C].
				if (_possibleValues.Count == 0 || _possibleValues.Contains(t))
					list.Add(t);
			}

			return list;
		}

		/// <summary>
		/// Allows subclasses to initialize
		/// </summary>
		protected override void Initialize()
		{
			// The enum check happens here on the first edit, because the type parameter is not
			// constrained to enums. A non-enum type throws InvalidOperationException.
			base.Initialize();

			//setup the basic enumration
			this._enumType = typeof(EnumType);

			//the type must be a enum
			if (!_enumType.IsEnum)
				throw new InvalidOperationException(String.Format("The type \"{0}\" its not an Enum!", _enumType.FullName));

			//creates a default item text method
			ItemTextMethod = (enumValue) => { return enumValue.ToString(); };

			//get all values for the enum
			EnumType[] enumValues = (EnumType[])(Enum.GetValues(_enumType));

			//run through all the values of the enum and define the value pair
			foreach (EnumType enumValue in enumValues)
			{
				// Filled once per editor instance, because Initialize runs only when the form is
				// first created. The ItemTextMethod set above replaces any one assigned before
				// that first edit.
				this._allValues.Add(enumValue);
			}			
		} 
		#endregion

		#region TestEnumerationListSelectionItem
		public class TestEnumerationListSelectionItem
		{
			private EnumType et;
			public EnumType Key
			{
				get { return et; }
				set { et = value; }
			}

			private string value;
			public string Value
			{
				get { return this.value; }
				set { this.value = value; }
			}
		} 
		#endregion
	}
}
