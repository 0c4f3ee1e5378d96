/*
 * Data model for a viewpoint: camera setups, clipping planes, components and a snapshot image,
 * passed to the host through SetView and ZoomTo. The classes only store values. The parameterised
 * constructors keep the given objects by reference instead of copying them, so later changes to a
 * passed Point3D or Vector3D show through.
 */
using System.Collections.Generic;

namespace BCF_Manager
{
    public class ViewPoint
    {
        /// <summary>
        /// Each camera kind is a separate reference that starts null; nothing here limits a
        /// viewpoint to one camera.
        /// </summary>
        public CameraPerspective cameraPerspective;
        public CameraOrthogonal cameraOrthogonal;
        public CameraDrawing cameraDrawing;
        public List<ClippingPlane> clippingPlanes = new List<ClippingPlane>();
        public List<Component> components = new List<Component>();
        public System.Drawing.Image snapShot;
    }

    public class CameraPerspective
    {
        public Point3D location = new Point3D();
        public Vector3D direction = new Vector3D();
        public Vector3D upVector = new Vector3D();
        /// <summary>
        /// The parameterless constructor leaves fieldOfView at 0 while the point and vectors are
        /// zero-filled.
        /// </summary>
        public double fieldOfView;


        public CameraPerspective() { }

        public CameraPerspective(Point3D Location, Vector3D Direction, Vector3D UpVector, double FieldOfView)
        {
            location = Location;
            direction = Direction;
            upVector = UpVector;
            fieldOfView = FieldOfView;
        }
    }

    public class CameraOrthogonal
    {
        public Point3D location = new Point3D();
        public Vector3D direction = new Vector3D();
        public Vector3D upVector = new Vector3D();
        /// <summary>
        /// viewToWorldScale stays 0 when the parameterless constructor is used.
        /// </summary>
        public double viewToWorldScale;

        public CameraOrthogonal() { }


        public CameraOrthogonal(Point3D Location, Vector3D Direction, Vector3D UpVector, double ViewToWorldScale)
        {
            location = Location;
            direction = Direction;
            upVector = UpVector;
            viewToWorldScale = ViewToWorldScale;
        }
    }

    /// <summary>
    /// Drawing camera given by a named view and two corner coordinates; the numbers default to 0
    /// and the strings to empty.
    /// </summary>
    public class CameraDrawing
    {
        public string viewName = "";
        public string viewportClient = "";
        public uint viewType = 0;
        public double viewLeftTop_X = 0;
        public double viewLeftTop_Y = 0;
        public double viewRightBottom_X = 0;
        public double viewRightBottom_Y = 0;
    }

    public class ClippingPlane
    {
        public Point3D location = new Point3D();
        public Vector3D direction = new Vector3D();

        public ClippingPlane() { }
        public ClippingPlane(Point3D Location, Vector3D Direction)
        {
            location = Location;
            direction = Direction;
        }
    }

    /// <summary>
    /// Point3D and Vector3D have the same layout but stay separate types, so a location cannot be
    /// passed where a direction is expected.
    /// </summary>
    public class Point3D
    {
        public double x;
        public double y;
        public double z;
        public Point3D()
        {
            x = 0; y = 0; z = 0;
        }
        public Point3D(double X, double Y, double Z)
        {
            x = X;
            y = Y;
            z = Z;
        }
    }

    public class Vector3D
    {
        public double x;
        public double y;
        public double z;

        public Vector3D()
        {
            x = 0; y = 0; z = 0;
        }

        public Vector3D(double X, double Y, double Z)
        {
            x = X;
            y = Y;
            z = Z;
        }
    }

    public class Component
    {
        public string ifcGuid;
        public bool selected = false;
        public bool visible = true;
        public string color;

        /// <summary>
        /// Repeats the field defaults, so a default component is visible and unselected, with an
        /// empty guid and color.
        /// </summary>
        public Component()
        {
            ifcGuid = "";
            color = "";
            selected = false;
            visible = true;
        }

        /// <summary>
        /// Arguments come as guid, color, selected, visible, which differs from the field
        /// declaration order.
        /// </summary>
        public Component(string IfcGuid, string Color, bool Selected, bool Visible)
        {
            ifcGuid = IfcGuid;
            color = Color;
            selected = Selected;
            visible = Visible;
        }
    }
}
