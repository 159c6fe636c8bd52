/*
 * Stand-in of the drawing component's document: the Converter that holds named blocks and
 * pictures (width and height), which the host part adds, and its toolbox.
 */
namespace Stubs {
    using System.Collections.Generic;
    using CADViewLib;

    public class Drawing : Converter, IToolBox {
        public readonly Dictionary<string, Block> Blocks = new Dictionary<string, Block>();
        public readonly Dictionary<string, double[]> Pictures = new Dictionary<string, double[]>();
        public bool Docked;
        public TxToolButton LastClicked;

        public Block AddBlock(string name) {
            return Blocks[name] = new StandInEntity(name);
        }

        public void AddPicture(string name, double width, double height) {
            Pictures[name] = new[] { width, height };
        }

        public void Dock() { Docked = true; }

        public void UnDock() { Docked = false; }

        public void ItemClick(TxToolButton ToolButton) { LastClicked = ToolButton; }
    }
}
