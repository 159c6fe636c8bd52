// One test a job of CADViewLib, run against the stand-in of the drawing component in stubs/.
namespace CADViewLib.Tests {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using CADViewLib.Example;
    using Stubs;
    using Xunit;

    /// <summary>
    /// The test at the end of the file expects creating this class to throw COMException with error
    /// code 0x80040154, the well-known HRESULT for a class that is not registered, since nothing
    /// registers its Guid.
    /// </summary>
    [ComImport, Guid("6A1C2B9E-55D4-4C3F-9E0B-2D7F1A8C4E63")]
    public class UnknownClass {
    }

    /// <summary>
    /// A single sink class implements both event interfaces, so one type can be advised on either a
    /// text or a vertex connection; each callback appends to Calls in arrival order for comparison
    /// with an expected sequence.
    /// </summary>
    public class Sink : ITextEvents, IVertexEvents {
        public readonly List<string> Calls = new List<string>();
        public void OnDraw() { Calls.Add("draw"); }
        /// <summary>
        /// Coordinates are joined with commas, so a point (1, 2, 0) is recorded as "1,2,0".
        /// </summary>
        public void OnBoxPointProc(double X, double Y, double Z) { Calls.Add(X + "," + Y + "," + Z); }
    }

    /// <summary>
    /// xUnit constructs a new instance for every test, so each test starts with a fresh insert,
    /// image and drawing and no state carries over between tests.
    /// </summary>
    public class JobTests {
        private readonly InsertClass insert;
        private readonly ImageEntClass image;
        private readonly Drawing drawing = new Drawing();

        public JobTests() {
            // Registration runs before the two classes are created; compare UnknownClass, whose
            // creation fails because it is never registered.
            Component.Register();
            insert = new InsertClass();
            image = new ImageEntClass();
        }

        [Fact]
        public void ChildrenAreAddedFoundRemovedAndDeleted() {
            var child = (Entity)image;
            insert.AddEntity(child);
            // The attribute text goes in second, at index 1, behind the image at index 0.
            insert.AddEntity((Entity)insert.Attrib("A", new Point()));
            Assert.Equal(0, insert.IndexOfEntity(child));
            // RemoveEntity returns the index the child held, and -1 once it is no longer present.
            Assert.Equal(0, insert.RemoveEntity(child));
            Assert.Equal(-1, insert.RemoveEntity(child));
            Assert.Equal(-1, insert.IndexOfEntity(child));
            // After the image is removed, the attribute moves to index 0 and is the only child, so
            // index 1 and index -1 are both out of range.
            Assert.Throws<COMException>(() => insert.DeleteEntity(1));
            Assert.Throws<COMException>(() => insert.DeleteEntity(-1));
            insert.DeleteEntity(0);
            insert.AddEntity(child);
            // FreeEntity clears every child, so the re-added image can no longer be found.
            insert.FreeEntity();
            Assert.Equal(-1, insert.IndexOfEntity(child));
        }

        [Fact]
        public void LineWeightIsThicknessAndIsAssignedAndCleared() {
            Assert.Equal("Insert", insert.EntName());
            Assert.Equal("ImageEnt", image.EntName());
            insert.SetLType((Entity)image);
            // The weight is read back in hundredths: 250 gives a thickness of 2.5, as 10 gives 0.1
            // and 50 gives 0.5 in later tests.
            insert.SetLWeight(250);
            Assert.Equal(2.5, insert.GetThickness());
            // AssignEntity copies the insert's thickness into the image, and CreateEntity then
            // resets the insert's thickness to 0.
            image.AssignEntity((Entity)insert);
            Assert.Equal(2.5, image.GetThickness());
            insert.CreateEntity();
            Assert.Equal(0, insert.GetThickness());
        }

        [Fact]
        public void HandedBackObjectsAnswerTextVertexAndStyle() {
            IText text = insert.Attrib("T", new Point());
            IStyle style = insert.RealLayer();
            var vertex = (IVertex)insert;
            vertex.AddEntity((Entity)text);
            Assert.Equal(0, vertex.IndexOfEntity((Entity)text));
            Assert.Equal("T", text.EntName());
            // The layer returned by RealLayer reports "0" as its name.
            Assert.Equal("0", style.EntName());
            style.SetLWeight(10);
            Assert.Equal(0.1, style.GetThickness());
        }

        [Fact]
        public void AttribsAreKeptInOrder() {
            insert.Attrib("FIRST", new Point());
            insert.Attrib("SECOND", new Point());
            // The index is zero-based, so with two attributes index 1 is "SECOND" and index 2
            // throws.
            Assert.Equal("SECOND", insert.get_Attribs(1).EntName());
            Assert.Throws<COMException>(() => insert.get_Attribs(2));
        }

        [Fact]
        public void FindBlockFindsOnlyTheNamedBlock() {
            drawing.AddBlock("Door");
            Assert.Equal("Door", insert.FindBlock(drawing, "Door").EntName());
            Assert.Null(insert.FindBlock(drawing, "Window"));
        }

        [Fact]
        public void MatrixIsIdentityUntilSet() {
            object matrix = null;
            insert.GetMatrix(ref matrix);
            // An unset matrix reads back as the 16-value identity, and a matrix that has been set
            // reads back value for value.
            Assert.Equal(new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 }, (double[])matrix);
            var set = new double[] { 2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 2, 0, 5, 6, 7, 1 };
            insert.SetMatrix(set);
            insert.GetMatrix(ref matrix);
            Assert.Equal(set, (double[])matrix);
        }

        [Fact]
        public void RealColorByLayerIsTheLayersColour() {
            Assert.Equal(0x0000FFu, insert.RealColor(0x0000FF));
            // Passing 0x0000FF returns it unchanged, while passing 0xFFFFFFFF returns 0xFFFFFF
            // instead of the value passed.
            Assert.Equal(0xFFFFFFu, insert.RealColor(0xFFFFFFFF));
        }

        [Fact]
        public void InsertEventsReachHandlersUntilRemoved() {
            var calls = new List<string>();
            var events = Component.EventProvider<IEntityEvents_Event>(insert);
            IEntityEvents_OnBoxPointProcEventHandler corner = (x, y, z) => calls.Add(x + "," + y + "," + z);
            events.OnDraw += () => calls.Add("draw");
            events.OnBoxPointProc += corner;
            // With no children there is no box, so the call returns false and raises no corner
            // events.
            Assert.False(insert.GetBoxPoints(false));
            insert.AddEntity((Entity)insert.Attrib("A", new Point { X = 1, Y = 2, Z = 3 }));
            insert.AddEntity((Entity)insert.Attrib("B", new Point { X = 4, Y = 6, Z = 3 }));
            insert.SetLWeight(50);
            Assert.True(insert.GetBoxPoints(true));
            // The children at (1,2,3) and (4,6,3) give x from 1 to 4 and y from 2 to 6, and the
            // weight of 50 adds 0.5 to z. That yields the four corners at z 3 and then the same
            // four at z 3.5.
            Assert.Equal(new[] { "1,2,3", "4,2,3", "4,6,3", "1,6,3", "1,2,3.5", "4,2,3.5", "4,6,3.5", "1,6,3.5" }, calls);
            calls.Clear();
            // Once the corner handler is removed, only the draw raised by Iterate is recorded.
            events.OnBoxPointProc -= corner;
            insert.GetBoxPoints(false);
            insert.Iterate(drawing);
            Assert.Equal(new[] { "draw" }, calls);
        }

        [Fact]
        public void ImageTakesItsPictureAsItsBox() {
            var calls = new List<string>();
            Component.EventProvider<IEllipseEvents_Event>(image).OnBoxPointProc += (x, y, z) => calls.Add(x + "," + y);
            image.FindPicture(drawing);
            // Before any picture named like the entity exists, FindPicture finds nothing and there
            // is no box.
            Assert.False(image.GetBoxPoints(false));
            drawing.AddPicture("ImageEnt", 40, 30);
            image.FindPicture(drawing);
            Assert.True(image.GetBoxPoints(false));
            // The 40 by 30 picture gives four corners starting at the origin; the handler records
            // only x and y.
            Assert.Equal(new[] { "0,0", "40,0", "40,30", "0,30" }, calls);
        }

        [Fact]
        public void TextIsReplacedAndBasedOnItsPoint() {
            IText text = insert.Attrib("OLD", new Point { X = 10, Y = 20, Z = 1 });
            text.DoNewText("NEW");
            Point3D basePoint = null, start = null;
            text.GetBase(4, 2, ref basePoint, ref start);
            object shx = null;
            text.GetSHXMatrix(ref shx);
            Assert.Equal("NEW", text.EntName());
            Assert.Equal(new[] { 10.0, 20, 1 }, new[] { basePoint.X, basePoint.Y, basePoint.Z });
            // The expected start lies 2 and 1 below the base (10,20) in X and Y, which is half of
            // the 4 and 2 passed to GetBase.
            Assert.Equal(new[] { 8.0, 19, 1 }, new[] { start.X, start.Y, start.Z });
            Assert.Equal(16, ((double[])shx).Length);
        }

        [Fact]
        public void OwnTextAndVertexSinksReceiveEvents() {
            var textSink = new Sink();
            var vertexSink = new Sink();
            IText text = insert.Attrib("T", new Point { X = 1, Y = 2 });
            Program.Advise(text, typeof(ITextEvents), textSink);
            Program.Advise(insert, typeof(IVertexEvents), vertexSink);
            ((IVertex)insert).AddEntity((Entity)text);
            ((IVertex)insert).Iterate(drawing);
            text.GetBoxPoints(false);
            Assert.Equal(new[] { "draw" }, vertexSink.Calls);
            // Iterating the insert draws its text child, so the text sink also gets "draw". The
            // text then reports four corners at its own point (1,2,0), with Z left at its default
            // of 0.
            Assert.Equal(new[] { "draw", "1,2,0", "1,2,0", "1,2,0", "1,2,0" }, textSink.Calls);
        }

        [Fact]
        public void ToolBoxDocksAndKeepsTheClickedButton() {
            IToolBox toolBox = drawing;
            toolBox.Dock();
            // The cast turns the raw value 3 into a button, which the drawing stores as
            // LastClicked.
            toolBox.ItemClick((TxToolButton)3);
            Assert.True(drawing.Docked);
            Assert.Equal(3, (int)drawing.LastClicked);
            toolBox.UnDock();
            Assert.False(drawing.Docked);
        }

        [Fact]
        public void UnknownClassIsNotRegistered() {
            var e = Assert.Throws<COMException>(() => new UnknownClass());
            // The unchecked cast is needed because 0x80040154 is larger than int.MaxValue.
            Assert.Equal(unchecked((int)0x80040154), e.ErrorCode);
        }
    }
}
