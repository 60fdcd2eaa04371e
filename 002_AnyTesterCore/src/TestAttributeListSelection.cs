/*
 * Lists, for a list-selection editor, the TestAttributeMetaData attributes declared on the public
 * properties of the configured action type, each shown by its Label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using AnyTester.Core.Designer.Informationer;

namespace AnyTester.Core
{
    public class TestAttributeListSelection : ListSelectionUITypeEditor<TestAttributeMetaDataAttribute>
    {
        private Type _actionType;
        /// <summary>
        /// Tipo da acção que tem os atributos.
        /// </summary>
        public Type ActionType
        {
            get { return this._actionType; }
            set { this._actionType = value; }
        }
        protected override IList<TestAttributeMetaDataAttribute> GetDataSource(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IList<TestAttributeMetaDataAttribute> lstParams = null;

            // Without an ActionType the data source is null rather than an empty list.
            if (this.ActionType != null)
            {
                lstParams = new List<TestAttributeMetaDataAttribute>();

                //Reflecção do tipo da acção que irá ver os atributos a que se ligaram os comandos.
                System.Reflection.PropertyInfo[] properties = this.ActionType.GetProperties();
                // GetProperties returns public instance and static properties, inherited ones
                // included; properties without the metadata attribute are skipped.
                foreach (System.Reflection.PropertyInfo member in properties)
                {
                    if (Attribute.IsDefined(member, typeof(TestAttributeMetaDataAttribute)))
                    {
                        // If a property carries the metadata attribute more than once,
                        // GetCustomAttribute throws AmbiguousMatchException.
                        lstParams.Add((TestAttributeMetaDataAttribute)Attribute.GetCustomAttribute(
                                        member, typeof(TestAttributeMetaDataAttribute)));
                    }
                }
            }

            return lstParams;
        }

        protected override void Initialize()
        {
            base.Initialize();

            // Labels, not names, become the visible item text.
            this.ItemTextMethod = (TestAttributeMetaDataAttribute inItem) => inItem.Label;
        }
    }
}
