/*
 * Event data for a change in a test attribute value, carrying the old and new values. The
 * non-generic form holds them as objects, and the generic form holds them as the attribute's type.
 * Both pairs are plain settable properties with no checks, so whatever raises the event must fill
 * them.
 */
namespace AnyTester.Core
{
	/// <summary>
	/// Descrição resumida de TestAttributeValueChangedEventArguments.
	/// </summary>
	public class TestAttributeValueChangedEventArguments : TestAttributeEventArgs {
		#region NewValue ATTR
		private object _newValue;
		public object NewValue {
			get { return _newValue; }
			set { _newValue = value; }
		}
		#endregion
		#region OldValue ATTR
		private object _oldValue;
		public object OldValue {
			get { return _oldValue; }
			set { _oldValue = value; }
		}
		#endregion
	}
	
	public class TestAttributeValueChangedEventArguments<T> : TestAttributeEventArgs<T> {
		#region NewValue ATTR
		private T _newValue;
		public T NewValue {
			get { return _newValue; }
			set { _newValue = value; }
		}
		#endregion
		#region OldValue ATTR
		private T _oldValue;
		public T OldValue {
			get { return _oldValue; }
			set { _oldValue = value; }
		}
		#endregion
	}
}
