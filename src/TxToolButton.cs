/*
 * Declares the toolbox button type that IToolBox.ItemClick takes. It travels as a 32-bit int; the
 * buttons' names are not known here, so callers cast the button's number.
 */
namespace CADViewLib {
    
    
    public enum TxToolButton {
    }
}
