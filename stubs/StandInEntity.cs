/*
 * Stand-in of the drawing component's entity: one class answers every entity interface of the
 * library (insert, image, text, attribute, vertex, style, layer, block) and its connection point,
 * computing each answer from what it was given. Events go to every advised sink by name, late
 * bound, as IDispatch::Invoke would.
 */
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using CADViewLib;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInEntity : IEntity, Entity, IText, Attrib, IVertex, IStyle, Layer, Block, IInsert, Insert,
        IImageEnt, ImageEnt, IConnectionPointContainer, IConnectionPoint {
        private const int E_FAIL = unchecked((int)0x80004005);
        private static readonly double[] Identity = { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };

        private readonly string name;
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;
        private StandInEntity layer;
        private readonly uint color = 0x00FFFFFF;
        private List<StandInEntity> children;
        private List<StandInEntity> attribs;
        private double[] point, size, matrix;
        private string text;
        private Entity lineType;
        private int lineWeight;

        public StandInEntity(string name) {
            this.name = name;
            CreateEntity();
        }

        private StandInEntity(string text, Point3D p) : this(null) {
            this.text = text;
            point = new[] { p.X, p.Y, p.Z };
        }

        private void Raise(string method, params object[] args) {
            foreach (object sink in sinks.Values.ToArray()) {
                sink.GetType().InvokeMember(method, BindingFlags.InvokeMethod, null, sink, args);
            }
        }

        private static COMException Fail(string what) {
            return new COMException(what + " out of range", E_FAIL);
        }

        public string EntName() { return name ?? text; }

        public void AddEntity(Entity AEntity) { children.Add((StandInEntity)AEntity); }

        public void CreateEntity() {
            children = new List<StandInEntity>();
            attribs = new List<StandInEntity>();
            point = size = null;
            matrix = Identity;
            text = null;
            lineType = null;
            lineWeight = 0;
        }

        public void FreeEntity() { children.Clear(); }

        public bool GetBoxPoints(bool Full) {
            var points = children.Select(c => c.point).Where(p => p != null).ToList();
            if (point != null) {
                points.Add(point);
                if (size != null) {
                    points.Add(new[] { point[0] + size[0], point[1] + size[1], point[2] });
                }
            }
            if (points.Count == 0) {
                return false;
            }
            double x0 = points.Min(p => p[0]), x1 = points.Max(p => p[0]);
            double y0 = points.Min(p => p[1]), y1 = points.Max(p => p[1]), z = points.Min(p => p[2]);
            for (int level = 0; level < (Full ? 2 : 1); level++, z += GetThickness()) {
                Raise("OnBoxPointProc", x0, y0, z);
                Raise("OnBoxPointProc", x1, y0, z);
                Raise("OnBoxPointProc", x1, y1, z);
                Raise("OnBoxPointProc", x0, y1, z);
            }
            return true;
        }

        public double GetThickness() { return lineWeight / 100.0; }

        public void SetLType(Entity Value) { lineType = Value; }

        public void SetLWeight(int Value) { lineWeight = Value; }

        public void AssignEntity(Entity Source) {
            var source = (StandInEntity)Source;
            lineType = source.lineType;
            lineWeight = source.lineWeight;
            point = source.point;
            text = source.text;
        }

        public void Iterate(Converter AConverter) {
            Raise("OnDraw");
            foreach (StandInEntity child in children.ToArray()) {
                child.Iterate(AConverter);
            }
        }

        public int RemoveEntity(Entity AEntity) {
            int index = IndexOfEntity(AEntity);
            if (index >= 0) {
                children.RemoveAt(index);
            }
            return index;
        }

        public void DeleteEntity(int AIndex) {
            if (AIndex < 0 || AIndex >= children.Count) {
                throw Fail("entity index");
            }
            children.RemoveAt(AIndex);
        }

        public int IndexOfEntity(Entity AEntity) { return children.IndexOf(AEntity as StandInEntity); }

        public void DoNewText(string ANewText) { text = ANewText; }

        public void GetBase(double AWidth, double AHeight, ref Point3D Base, ref Point3D Start) {
            Base = new StandInPoint(point[0], point[1], point[2]);
            Start = new StandInPoint(point[0] - AWidth / 2, point[1] - AHeight / 2, point[2]);
        }

        public void GetSHXMatrix(ref object Matrix) { Matrix = matrix.ToArray(); }

        public Attrib Attrib(string S, Point3D P) {
            var attrib = new StandInEntity(S, P);
            attribs.Add(attrib);
            return attrib;
        }

        public Block FindBlock(Converter AConverter, string AName) {
            Block block;
            ((Drawing)AConverter).Blocks.TryGetValue(AName, out block);
            return block;
        }

        public void GetMatrix(ref object Matrix) { Matrix = matrix.ToArray(); }

        public uint RealColor(uint AColor) { return AColor == 0xFFFFFFFF ? ((StandInEntity)RealLayer()).color : AColor; }

        public Layer RealLayer() { return layer ?? (layer = new StandInEntity("0")); }

        public void SetMatrix(object Matrix) { matrix = ((double[])Matrix).ToArray(); }

        public Attrib get_Attribs(int Index) {
            if (Index < 0 || Index >= attribs.Count) {
                throw Fail("attribute index");
            }
            return attribs[Index];
        }

        public void FindPicture(Converter AConverter) {
            double[] picture;
            if (((Drawing)AConverter).Pictures.TryGetValue(EntName(), out picture)) {
                size = picture;
                point = point ?? new double[3];
            }
        }

        /// <summary>
        /// This stub ignores riid and gives itself for any interface, whereas a COM container
        /// answers CONNECT_E_NOCONNECTION for an interface it does not source.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { ppCP = this; }

        /// <summary>
        /// This stub keeps any object as a sink, whereas COM's IConnectionPoint::Advise first asks
        /// the sink for the outgoing interface and fails with CONNECT_E_CANNOTCONNECT without it.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        /// <summary>
        /// An unknown cookie is ignored in this stub, where COM's Unadvise returns
        /// CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie) { sinks.Remove(dwCookie); }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        /// <summary>
        /// This stub throws instead of returning the connection point's interface IID, as COM's
        /// GetConnectionInterface does.
        /// </summary>
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }

        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }

        // The library's classes raise these through their providers; the stand-in raises by sink.
        event IEntityEvents_OnDrawEventHandler IEntityEvents_Event.OnDraw { add { throw new NotSupportedException(); } remove { } }

        event IEntityEvents_OnBoxPointProcEventHandler IEntityEvents_Event.OnBoxPointProc { add { throw new NotSupportedException(); } remove { } }

        event IEllipseEvents_OnDrawEventHandler IEllipseEvents_Event.OnDraw { add { throw new NotSupportedException(); } remove { } }

        event IEllipseEvents_OnBoxPointProcEventHandler IEllipseEvents_Event.OnBoxPointProc { add { throw new NotSupportedException(); } remove { } }
    }

    public class StandInPoint : Point3D {
        public StandInPoint(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }
    }
}
