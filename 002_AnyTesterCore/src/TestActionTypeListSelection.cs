/*
 * Designer list editor for choosing a test action type. It offers TestAction.ActionTypes sorted by
 * label and shows each item by its label. The chosen Type is stored as its assembly-qualified
 * name, and Type.GetType turns a stored name back into a Type, so the two conversions form a round
 * trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using AnyTester.Core.Designer.Informationer;
using AnyTester.Core.Designer;
using System.Linq;

namespace AnyTester.Core
{
    /// <summary>
    /// A class to handle TestActionTypes.
    /// </summary>
    public class TestActionTypeListSelection : ListSelectionUITypeEditor<Type>
    {
        /// <see cref="ListSelectionUITypeEditor{T}.ConvertToPersistenceValue(ITypeDescriptorContext, 
        /// IServiceProvider, object, IList{T})"/>
        protected override object ConvertToPersistenceValue(ITypeDescriptorContext context, 
                                                            IServiceProvider provider, 
                                                            object value, 
                                                            IList<Type> values)
        {
            // The base result is cast to Type, and only its assembly-qualified name string is
            // persisted.
            return ((Type)base.ConvertToPersistenceValue(context, provider, value, values)).AssemblyQualifiedName;
        }

        /// <see cref="ListSelectionUITypeEditor{T}.ConvertToRealValue(ITypeDescriptorContext, 
        /// IServiceProvider, object, IList{T})"/>
        protected override Type ConvertToRealValue(ITypeDescriptorContext context,
                                                   IServiceProvider provider,
                                                   object value,
                                                   IList<Type> values)
        {
            // Expects the string written by ConvertToPersistenceValue. Type.GetType returns null
            // for a name it cannot resolve.
            return Type.GetType((string)value);
        }

        /// <see cref="ListSelectionUITypeEditor{T}.GetDataSource(ITypeDescriptorContext, 
        /// IServiceProvider, object)"/>
        protected override IList<Type> GetDataSource(ITypeDescriptorContext context, 
                                                     IServiceProvider provider, 
                                                     object value)
        {
            // Builds a fresh sorted list on every call. ToList already returns an IList, so the
            // 'as' cast never yields null here.
            return TestAction.ActionTypes.OrderBy(inType => inType.GetLabel()).ToList() as IList<Type>;
        }

        /// <see cref="ListSelectionUITypeEditor{T}.Initialize()"/>
        protected override void Initialize()
        {
            base.Initialize();
            // Items are displayed by the same label used for sorting, so the list appears in
            // alphabetical order.
            ItemTextMethod = (type) => type.GetLabel();
        }
    }
}
