/*
 * Defines how each kind of web element feeds generated test code and validation. Most classes keep
 * the type definition their base builds and only set BaseType to the runtime element class the
 * generated type derives from. Select and span also append default-value lines to the generated
 * initialization code. Tables and grids pass context down: a row gives each cell its group, page
 * and the row itself before validating it, and a grid column does the same for its nested
 * elements. Row or Table must therefore be set before validation or generation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using AnyTester.Core.Language.Validation;

namespace AnyTester.Core.Language
{
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class RepetitionGroup : RepetitionGroupGenerated
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class WebButtonDefinition : WebButtonDefinitionGenerated
    {
        /// <summary>
        /// Keeps everything the base builds and only names the runtime class the generated type
        /// derives from; the other element kinds below repeat this pattern.
        /// </summary>
        protected override ComplexTypeDefinition CreateTypeDefinition()
        {
            var ct = base.CreateTypeDefinition();
            ct.BaseType = "WebButton";
            return ct;
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel"), XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class WebSelectDefinition : WebSelectDefinitionGenerated
    {
        protected override ComplexTypeDefinition CreateTypeDefinition()
        {
            var ct = base.CreateTypeDefinition();

            ct.BaseType = "WebSelect";
            return ct;
        }

        /// <summary>
        /// Runs after the base, so the default-value line follows the base's initialization lines.
        /// bool.ToString gives "True" or "False", and ToLower turns that into a C# literal. With
        /// AllowMultipleSelection true, the output is IsMultipleSelection.DefaultValueMethod =
        /// delegate() {return true; }; indented by twelve spaces.
        /// </summary>
        protected override void AddInitializationCommandsInternal(StreamWriter sw)
        {
            base.AddInitializationCommandsInternal(sw);

            sw.Write("            IsMultipleSelection.DefaultValueMethod = delegate() {");
            sw.Write("return {0};", AllowMultipleSelection.ToString().ToLower());
            sw.WriteLine(" };");
        }
    }

    /// <summary>
    /// The XmlInclude lets lookups, which derive from text boxes, be serialized through a reference
    /// typed as a text box.
    /// </summary>
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [XmlInclude(typeof(WebLookupDefinition))]
    public class WebTextBoxDefinition : WebTextBoxDefinitionGenerated
    {

        protected override ComplexTypeDefinition CreateTypeDefinition()
        {
            var ct = base.CreateTypeDefinition();

            ct.BaseType = "WebTextBox";
            return ct;
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class WebLookupDefinition : WebLookupDefinitionGenerated
    {
        protected override ComplexTypeDefinition CreateTypeDefinition()
        {
            var ct = base.CreateTypeDefinition();
            ct.BaseType = "WebLookup";
            return ct;
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class WebFlatTreeDefinition : WebFlatTreeDefinitionGenerated
    {
        protected override ComplexTypeDefinition CreateTypeDefinition()
        {
            var ct = base.CreateTypeDefinition();
            ct.BaseType = "WebFlatTree";
            return ct;
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel"), XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class WebGridDefinition : WebGridDefinitionGenerated
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel"), XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class WebGridColumnDefinition : WebGridColumnDefinitionGenerated
    {
        /// <summary>
        /// Not serialized, so the owner must set it before validation or type generation.
        /// Validation reads Row.Page, and CreateTypeDefinition reads Row.Page, Row.Name and
        /// Row.Table.
        /// </summary>
        [XmlIgnore]
        public WebTableRowDefinition Row { get; set; }

        /// <summary>
        /// Checks the Elements list as a whole first. Then it validates each element after giving
        /// it this column's group context, the row's page and this column, and nests each result
        /// under msgs. Row is read only when Elements holds at least one item.
        /// </summary>
        protected override void AddValidationMessages(ValidationMessageList msgs)
        {
            base.AddValidationMessages(msgs);

            LanguageExtensions.AddValidationMessages(this.Elements, "Elements", false, msgs);

            if (this.Elements != null && this.Elements.Count>0)
            {
                foreach (var e in this.Elements)
                {
                    e.AllGroups = this.AllGroups;
                    e.Group = this.Group;
                    e.Page = Row.Page;
                    e.Column = this;
                    msgs.InnerMessages.Add(e.Validate());

                }
            }
        }

        protected override ComplexTypeDefinition CreateTypeDefinition()
        {
            var ct = base.CreateTypeDefinition();
            // Joins the page, row and column names: page Login, row Users and column Email give
            // LoginUsersEmailCell.
            ct.Name = string.Format("{0}{1}{2}Cell", Row.Page.Name, Row.Name, this.Name);
            // The label uses the column label, the row's table label and Page.Label, which is this
            // column's own Page rather than Row.Page.
            ct.Label = string.Format("Célula {0} da tabela {1} do ecrã {2}", Label, Row.Table.Label, Page.Label);
            ct.Description = ct.Label + ".";
            ct.BaseType = "WebTableRowCell";
            // Each nested element becomes one attribute of the cell type; Elements must be
            // non-null at this point.
            foreach (var e in Elements)
            {
                ct.Attributes.Add(e.CreateSUTElementAttribute(ct));
            }
            return ct;

        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class WebLinkDefinition : WebLinkDefinitionGenerated
    {
        protected override ComplexTypeDefinition CreateTypeDefinition()
        {
            var ct = base.CreateTypeDefinition();
            ct.BaseType = "WebLink";
            return ct;
        }
    }

    /// <summary>
    /// The XmlInclude covers labels, which derive from spans and so inherit the WebSpan base type
    /// and the Text default line.
    /// </summary>
    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    [XmlInclude(typeof(WebLabelDefinition))]
    public class WebSpanDefinition : WebSpanDefinitionGenerated
    {
        protected override ComplexTypeDefinition CreateTypeDefinition()
        {
            var ct = base.CreateTypeDefinition();

            ct.BaseType = "WebSpan";
            return ct;
        }

        /// <summary>
        /// Writes a default-value line only when Text has content. Text is placed between the
        /// quotes with its backslashes and quotes escaped, so Text Total yields return "Total";
        /// inside the delegate.
        /// </summary>
        protected override void AddInitializationCommandsInternal(StreamWriter sw)
        {
            base.AddInitializationCommandsInternal(sw);

            if (!String.IsNullOrEmpty(Text))
            {
                sw.Write("            Text.DefaultValueMethod = delegate() {");
                sw.Write("return \"{0}\";", Text.Replace("\\", "\\\\").Replace("\"", "\\\""));
                sw.WriteLine(" };");
            }
        }
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel")]
    [XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class WebLabelDefinition : WebLabelDefinitionGenerated
    {
    }

    [XmlType(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel"), XmlRoot(Namespace = "http://www.indracompany.com/mdastudio/models/testsModel", IsNullable = true)]
    public class WebTableRowDefinition : WebTableRowDefinitionGenerated
    {
        /// <summary>
        /// Not serialized; the owner must set it, because the default name, label and description
        /// all read Table.
        /// </summary>
        [XmlIgnore]
        public WebTableDefinition Table { get; set; }

        /// <summary>
        /// Uses the row's 1-based position in Table.Rows: for table Orders, the second row gives
        /// OrdersRowNumber2. A row missing from Table.Rows gets IndexOf -1 and so the number 0.
        /// Before validation sets Table, the defaults are empty, so an unvalidated row can be saved.
        /// </summary>
        protected override string GetDefaultName()
        {
            if (Table == null) return base.GetDefaultName();
            return String.Format("{0}RowNumber{1}", Table.Name, Table.Rows.IndexOf(this)+1);
        }

        protected override string GetDefaultLabel()
        {
            if (Table == null) return base.GetDefaultLabel();
            return String.Format("Linha {0} Tabela {1}", Table.Rows.IndexOf(this) + 1, Table.Label);
        }

        protected override string GetDefaultDescription()
        {
            if (Table == null) return base.GetDefaultDescription();
            return String.Format("Linha {0} da Tabela {1}.", Table.Rows.IndexOf(this) + 1, Table.Label);
        }

        /// <summary>
        /// Each cell gets this row's group, page and the row itself before it is validated. Cells
        /// stay in the row only (Page.Elements accepts no cells, so the page can still be saved).
        /// Cells must be non-null. The check of the Cells list as a whole runs last.
        /// </summary>
        protected override void AddValidationMessages(ValidationMessageList msgs)
        {
            base.AddValidationMessages(msgs);

            foreach (var c in Cells)
            {
                c.Group = Group;
                c.AllGroups = AllGroups;
                c.Page = Page;
                c.Row = this;
                msgs.InnerMessages.Add(c.Validate());
            }

            LanguageExtensions.AddValidationMessages(Cells, "Cells", msgs);
        }

        protected override ComplexTypeDefinition CreateTypeDefinition()
        {
            var ct = base.CreateTypeDefinition();
            ct.BaseType = "WebTableRow";
            return ct;
        }
    }
}
