/*
 * Guid-valued test attribute that can supply its own value. When nothing is stored and
 * GenerateGuid is on, reading Value produces a new Guid. When the attribute has an owner and is
 * not in design mode, that Guid is also stored and Mode is switched to Value, so later reads
 * return the same Guid.
 */
using System;
using System.ComponentModel;

namespace AnyTester.Core.Attributes
{
    public class GuidTestAttribute : TestAttribute<Guid?>
    {
        #region Atributos privados
        private bool _generateGuid;
        #endregion

        #region Propriedades
        [DisplayName("Gerar Guid?")]
        [Category("Data")]
        [DefaultValue(false)]
        [Description("Se a propriedade Valor Guid não for preenchida, irá gerar um novo Guid e o usará como valor.")]
        public bool GenerateGuid
        {
            get
            {
                return this._generateGuid;
            }
            set
            {
                this._generateGuid = value;
            }
        }

        [Description("Valor em formato Guid.")]
        [Category("Data")]
        [DefaultValue(null)]
        [DisplayName("Valor Guid")]
        public override Guid? Value
        {
            get
            {
                var guid = base.Value;
                // In design mode or without an owner, nothing is stored, so each read returns a
                // different new Guid.
                if (!guid.HasValue && this.GenerateGuid)
                {
                    guid = Guid.NewGuid();
                    if (this.Owner != null && !this.IsOnDesignMode())
                    {
                        this.Mode = TestAttributeValueMode.Value;
                        base.Value = guid;
                    }
                }

                return guid;
            }
            set
            {
                base.Value = value;
            }
        }
        #endregion
    }
}
