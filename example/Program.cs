/*
 * Example: a .NET program calling the drawing component through CADViewLib. It does the host's
 * part first (registers the stand-in in stubs/ and makes a drawing with a block and a picture),
 * then creates an insert and an image entity and prints what each call gives back.
 */
namespace CADViewLib.Example {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using CADViewLib;
    using Stubs;

    /// <summary>
    /// Passes coordinates into Insert.Attrib. Point3D only reads X, Y and Z, so the setters exist
    /// for the object initializers below.
    /// </summary>
    public class Point : Point3D {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    /// <summary>
    /// One sink class serves both event interfaces and is handed to a connection point by Advise
    /// below. StandInEntity.Raise finds OnDraw and OnBoxPointProc on it by name, and Name tells the
    /// two sinks apart in the output.
    /// </summary>
    public class Sink : ITextEvents, IVertexEvents {
        public string Name;
        public void OnDraw() { Console.WriteLine("  {0} sink: OnDraw", Name); }
        public void OnBoxPointProc(double X, double Y, double Z) { Console.WriteLine("  {0} sink: OnBoxPointProc({1}, {2}, {3})", Name, X, Y, Z); }
    }

    public static class Program {
        public static void Main() {
            // Register goes first because the two entities below are created through the factory
            // it installs. That factory answers only the InsertClass and ImageEntClass class IDs,
            // making objects named Insert and ImageEnt.
            Component.Register();
            var drawing = new Drawing();
            drawing.AddBlock("Door");
            drawing.AddPicture("ImageEnt", 40, 30);

            var insert = new InsertClass();
            var image = new ImageEntClass();
            Console.WriteLine("names: {0}, {1}", insert.EntName(), image.EntName());
            // The attribute goes into the insert's attribute list at index 0, with no name, text
            // TAG and point (1,2,3). It is not a child until AddEntity adds it.
            Attrib tag = insert.Attrib("TAG", new Point { X = 1, Y = 2, Z = 3 });
            // An entity goes in as Entity: the cast asks the object for that interface.
            var tagEntity = (Entity)tag;
            var imageEntity = (Entity)image;
            insert.AddEntity(tagEntity);
            insert.AddEntity((Entity)insert.Attrib("SECOND", new Point { X = 4, Y = 6, Z = 3 }));
            insert.AddEntity(imageEntity);
            // Arguments run left to right. The image is found at 2, removed from 2, then no longer
            // found, so this prints 2, 2, -1 and leaves two children.
            Console.WriteLine("   index of image: {0}, removed at: {1}, again: {2}", insert.IndexOfEntity(imageEntity), insert.RemoveEntity(imageEntity), insert.RemoveEntity(imageEntity));
            try {
                // Only two children remain, so index 5 is out of range and surfaces as a
                // COMException whose ErrorCode is E_FAIL, 80004005.
                insert.DeleteEntity(5);
            } catch (COMException e) {
                Console.WriteLine("   DeleteEntity(5) refused: 0x{0:X8}", e.ErrorCode);
            }
            insert.SetLWeight(50);
            insert.SetLType(imageEntity);
            // Thickness is the line weight over 100, so 50 gives 0.5.
            Console.WriteLine("   thickness after SetLWeight(50): {0}", insert.GetThickness());
            // AssignEntity copies line type, weight, point and text. The image gets weight 50, so
            // 0.5 again, and the insert's point, which is null.
            image.AssignEntity((Entity)insert);
            Console.WriteLine("   image thickness after AssignEntity: {0}", image.GetThickness());

            var insertEvents = Component.EventProvider<IEntityEvents_Event>(insert);
            insertEvents.OnDraw += () => Console.WriteLine("  insert: OnDraw");
            insertEvents.OnBoxPointProc += (x, y, z) => Console.WriteLine("  insert: OnBoxPointProc({0}, {1}, {2})", x, y, z);
            Console.WriteLine("insert GetBoxPoints(true):");
            // Children at (1,2,3) and (4,6,3) give x 1 to 4, y 2 to 6 and z 3. Full adds a second
            // ring at 3 + 0.5, so eight callbacks print and the result is True. Only the sink made
            // for OnBoxPointProc prints them.
            Console.WriteLine("   = {0}", insert.GetBoxPoints(true));
            Console.WriteLine("insert Iterate:");
            // The insert raises OnDraw once; its children have no sinks, so nothing more prints.
            insert.Iterate(drawing);

            // Attributes have no name, so EntName gives their text: TAG, SECOND.
            Console.WriteLine("attribs: {0}, {1}", insert.get_Attribs(0).EntName(), insert.get_Attribs(1).EntName());

            IText text = tag;
            IVertex vertex = (IVertex)insert;
            IStyle style = insert.RealLayer();
            Console.WriteLine("IText {0}, IVertex {1} holding the tag at {2}, IStyle {3}", text.EntName(), vertex.EntName(), vertex.IndexOfEntity(tagEntity), style.EntName());
            // Only the children are cleared. The tag's index becomes -1, and with no children and
            // no point of its own, GetBoxPoints returns False without a callback.
            vertex.FreeEntity();
            Console.WriteLine("   after FreeEntity: index of tag {0}, box {1}", vertex.IndexOfEntity(tagEntity), vertex.GetBoxPoints(false));
            // Resets children, attributes, point, matrix and weight, so thickness prints 0 and any
            // attribute index is out of range from here on; sinks and layer are kept.
            vertex.CreateEntity();
            Console.WriteLine("   after CreateEntity: thickness {0}", vertex.GetThickness());

            Console.WriteLine("FindBlock Door: {0}, Window: {1}", insert.FindBlock(drawing, "Door").EntName(), insert.FindBlock(drawing, "Window") == null ? "none" : "found");

            insert.SetMatrix(new double[] { 2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 2, 0, 5, 6, 7, 1 });
            object matrix = null;
            insert.GetMatrix(ref matrix);
            Console.WriteLine("matrix: {0}", string.Join(" ", (double[])matrix));

            // A colour other than 0xFFFFFFFF comes back unchanged. 0xFFFFFFFF takes the layer's
            // colour, 0x00FFFFFF.
            Console.WriteLine("RealColor(0x0000FF): 0x{0:X8}, by layer: 0x{1:X8}, layer {2}", insert.RealColor(0xFF), insert.RealColor(0xFFFFFFFF), insert.RealLayer().EntName());

            var imageEvents = Component.EventProvider<IEllipseEvents_Event>(image);
            imageEvents.OnBoxPointProc += (x, y, z) => Console.WriteLine("  image: OnBoxPointProc({0}, {1}, {2})", x, y, z);
            // Finds the 40 by 30 picture under ImageEnt. The image's point is still null from
            // AssignEntity, so the picture is placed at the origin, and the box prints (0,0),
            // (40,0), (40,30), (0,30) at z 0.
            image.FindPicture(drawing);
            Console.WriteLine("image GetBoxPoints(false) after FindPicture:");
            Console.WriteLine("   = {0}", image.GetBoxPoints(false));

            text.DoNewText("TAG2");
            Point3D basePoint = null, start = null;
            // The tag sits at (1,2,3), so base is that point and start is half of 10 by 4 back
            // from it: (-4, 0, 3).
            text.GetBase(10, 4, ref basePoint, ref start);
            object shx = null;
            text.GetSHXMatrix(ref shx);
            Console.WriteLine("text {0}, base ({1}, {2}, {3}), start ({4}, {5}, {6}), SHX matrix {7}", text.EntName(), basePoint.X, basePoint.Y, basePoint.Z, start.X, start.Y, start.Z, string.Join(" ", (double[])shx));

            Console.WriteLine("own sinks:");
            Advise(tag, typeof(ITextEvents), new Sink { Name = "ITextEvents" });
            // The insert still holds the two provider sinks, so this Sink is its third and later
            // events reach all three.
            Advise(insert, typeof(IVertexEvents), new Sink { Name = "IVertexEvents" });
            text.GetBoxPoints(false);
            vertex.Iterate(drawing);

            IToolBox toolBox = drawing;
            toolBox.Dock();
            // TxToolButton has no named members, so the button is given by number.
            toolBox.ItemClick((TxToolButton)3);
            Console.WriteLine("toolbox docked: {0}, clicked: {1}", drawing.Docked, (int)drawing.LastClicked);
            toolBox.UnDock();
            Console.WriteLine("   after UnDock docked: {0}", drawing.Docked);
        }

        /// <summary>
        /// Advises by hand what a provider advises per handler: the events interface's GUID picks
        /// the connection point and the sink gets a cookie. The cookie stays local, so the sink
        /// remains advised.
        /// </summary>
        public static void Advise(object source, Type events, object sink) {
            Guid iid = events.GUID;
            IConnectionPoint point;
            ((IConnectionPointContainer)source).FindConnectionPoint(ref iid, out point);
            int cookie;
            point.Advise(sink, out cookie);
        }
    }
}
