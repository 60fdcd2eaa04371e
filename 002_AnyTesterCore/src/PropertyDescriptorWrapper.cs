/*
 * Wraps an existing property descriptor so that a different editor can be supplied while every
 * value access still goes to the wrapped descriptor. The name and attributes are taken from the
 * wrapped descriptor through the base constructor.
 */
using System;
using System.ComponentModel;

namespace AnyTester.Core
{
	public class PropertyDescriptorWrapper : PropertyDescriptor
	{
		private PropertyDescriptor _original;
		#region Editor
		public object Editor { get; set; }
		#endregion
		public override Type ComponentType
		{
			get { return _original.ComponentType; }
		}
		public override bool IsReadOnly
		{
			get { return _original.IsReadOnly; }
		}
		public override Type PropertyType
		{
			get { return _original.PropertyType; }
		}
		
		public PropertyDescriptorWrapper(PropertyDescriptor original) : base((MemberDescriptor)original) {
			_original = original;
		}

		public override bool CanResetValue(object component)
		{
			return _original.CanResetValue(component);
		}

		public override object GetEditor(Type editorBaseType)
		{
			// Returns a set Editor for every editorBaseType; without one, the editor is looked up
			// from the copied attributes.
			return this.Editor != null ? this.Editor : base.GetEditor(editorBaseType);
		}

		public override object GetValue(object component)
		{
			return _original.GetValue(component);
		}

		public override void ResetValue(object component)
		{
			_original.ResetValue(component);
		}

		public override void SetValue(object component, object value)
		{
			_original.SetValue(component, value);
		}

		public override bool ShouldSerializeValue(object component)
		{
			return _original.ShouldSerializeValue(component);
		}
	}
}
