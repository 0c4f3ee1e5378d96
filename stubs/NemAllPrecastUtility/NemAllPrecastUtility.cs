// Stand-in for the plug-in API of the precast CAD program that hosts Ixlavio.Isolink.Planbar.
// The CAD program cannot be had here; this holds only what the plug-in reads and writes, plus
// plain classes that a host (stubs/PrecastHost) or a test fills in.
using System.Drawing;

namespace Nemetschek.NemAll_PrecastUtility_API
{
    public enum NmPrecastElementType
    {
        Wall,
        CcePrecast,
        Slab
    }

    public enum NmPrecastLayerMaterialType
    {
        ReinforcedConcrete,
        Insulating,
        CastInPlaceConcrete,
        Glazing
    }

    /// <summary>Its number is the dialog's support index: 0 supported, 1 self-clamping.</summary>
    public enum NmOuterLayerSupportType
    {
        Supported = 0,
        SelfClamping = 1
    }

    public interface INmPrecastLayerAttributes
    {
        NmPrecastLayerMaterialType MaterialType { get; }
        double ThicknessOfLayer { get; }
        double f_ck { get; }
        double SpecificDensity { get; }
        double Volume { get; }
        PointF CenterOfGravity { get; }
        PointF[][] GeometryOfLayer { get; }
        PointF[][] OpeningsOfLayer { get; }
        double HorizontalConnection_ConcreteCover { get; set; }
        double HorizontalConnection_Length { get; set; }
        PointF[] HorizontalConnection_Points { get; set; }
        string[] HorizontalConnection_Strings { get; set; }
        double InclinedConnection_ConcreteCover { get; set; }
        double InclinedConnection_Length { get; set; }
        PointF[] InclinedConnection_Points { get; set; }
        string[] InclinedConnection_Strings { get; set; }
    }

    public interface INmPrecastElementAttributes
    {
        NmPrecastElementType PrecastElementType { get; }
        string HorizontalConnectionDescription { get; }
        INmPrecastLayerAttributes[] IPrecastLayers { get; }
        bool SupplementaryLayer { get; }
        bool InSituConcreteLayer { get; }
        NmOuterLayerSupportType OuterLayerSupportType { get; }
        string ProjectName { get; }
        string PositionName { get; }
        string AppLanguage { get; }
        string GUI_String { get; set; }
        string[] Error_Strings { get; set; }
    }

    public class NmPrecastLayer : INmPrecastLayerAttributes
    {
        public NmPrecastLayerMaterialType MaterialType { get; set; }
        public double ThicknessOfLayer { get; set; }
        public double f_ck { get; set; }
        public double SpecificDensity { get; set; }
        public double Volume { get; set; }
        public PointF CenterOfGravity { get; set; }
        public PointF[][] GeometryOfLayer { get; set; } = new PointF[0][];
        public PointF[][] OpeningsOfLayer { get; set; } = new PointF[0][];
        public double HorizontalConnection_ConcreteCover { get; set; }
        public double HorizontalConnection_Length { get; set; }
        public PointF[] HorizontalConnection_Points { get; set; }
        public string[] HorizontalConnection_Strings { get; set; }
        public double InclinedConnection_ConcreteCover { get; set; }
        public double InclinedConnection_Length { get; set; }
        public PointF[] InclinedConnection_Points { get; set; }
        public string[] InclinedConnection_Strings { get; set; }
    }

    public class NmPrecastElement : INmPrecastElementAttributes
    {
        public NmPrecastElementType PrecastElementType { get; set; }
        public string HorizontalConnectionDescription { get; set; } = "";
        public INmPrecastLayerAttributes[] IPrecastLayers { get; set; } = new INmPrecastLayerAttributes[0];
        public bool SupplementaryLayer { get; set; }
        public bool InSituConcreteLayer { get; set; }
        public NmOuterLayerSupportType OuterLayerSupportType { get; set; }
        public string ProjectName { get; set; } = "";
        public string PositionName { get; set; } = "";
        public string AppLanguage { get; set; } = "de";
        public string GUI_String { get; set; } = "";
        public string[] Error_Strings { get; set; }
    }
}
