/*
 * Time-of-day test attribute that can fall back to the clock. When no value is stored and
 * UseCurrentTime is on, the getter builds a TimeSpan from the current hour, minute and second.
 * Outside design mode, with an owner present, it also stores that time and switches Mode to Value,
 * so later reads return the same time instead of moving forward. In the designer nothing is
 * stored, so the current time is shown again on each read.
 */
using System;
using AnyTester.Core.Designer;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using AnyTester.SeleniumApi;

namespace AnyTester.Core.Attributes
{
    /// <summary>
    /// A <see cref="TestAttribute{TimeSpan}"/>
    /// </summary>
    public class TimeSpanTestAttribute : TestAttribute<TimeSpan?>
    {
        #region Properties

        /// <summary>
        /// Matters only while no value is stored; an explicit value always wins.
        /// </summary>
        [DefaultValue(false)]
        [Description("Caso True e se a propriedade Valor Hora não for preenchida, usará a Hora actual como valor.")]
        [DisplayName("Usar hora actual?")]
        [Category("Data")]
        public bool UseCurrentTime { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [Description("Valor em formato Hora.")]
        [DisplayName("Valor Hora")]
        [Category("Data")]
        [DefaultValue("")]
        public override TimeSpan? Value
        {
            get
            {
                TimeSpan? value = base.Value;
                if (value == null && UseCurrentTime)
                {
                    DateTime now = DateTime.Now;
                    // Milliseconds are dropped, so 14:07:09.532 becomes 14:07:09.
                    value = new TimeSpan(now.Hour, now.Minute, now.Second);

                    // Fixes the time for the rest of the run, so repeated reads of the same step
                    // agree.
                    if (Owner != null && !this.IsOnDesignMode())
                    {
                        Mode = TestAttributeValueMode.Value;
                        base.Value = value;
                    }
                }

                return value;
            }
            set
            {
                base.Value = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Provides basic implementation for object collections.
    /// </summary>
    public class TimeSpanTestAttributeCollection : TestTypeCollection<TimeSpanTestAttribute>
    {
    }
}
