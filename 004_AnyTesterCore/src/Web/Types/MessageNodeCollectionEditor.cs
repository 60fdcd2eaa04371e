/*
 * Collection editor for message nodes that only passes the edited type to TestTypeCollectionEditor
 * and adds no behaviour.
 */
namespace AnyTester.Core.Web.Types {
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.MessageNodeCollectionEditor, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class MessageNodeCollectionEditor : AnyTester.Core.TestTypeCollectionEditor {
        
        public MessageNodeCollectionEditor(System.Type type) : 
                base(type) {
        }
    }
}
