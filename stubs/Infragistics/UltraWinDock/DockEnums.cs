// Stand-in for the Infragistics.Win.UltraWinDock enums DockedLocation, ChildPaneStyle,
// AnimationSpeed, CaptionStyle, DragWindowStyle and WindowStyle, written for this project.
namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Where a DockAreaPane sits: against one edge of the host control, or in a floating
    /// window. The names are also saved in layouts and parsed back.
    /// </summary>
    public enum DockedLocation
    {
        DockedLeft,
        DockedRight,
        DockedTop,
        DockedBottom,
        Floating
    }

    /// <summary>
    /// How a DockAreaPane arranges its panes: as tabs, side by side (VerticalSplit) or one
    /// above the other (HorizontalSplit). The names are also saved in layouts and parsed back.
    /// </summary>
    public enum ChildPaneStyle
    {
        TabGroup,
        VerticalSplit,
        HorizontalSplit
    }

    /// <summary>
    /// Speed of pane animations. Kept as a setting only: the stand-in does not animate.
    /// Default is the initial value.
    /// </summary>
    public enum AnimationSpeed
    {
        Default,
        StandardMinus4
    }

    /// <summary>
    /// Look of pane captions. Kept as a setting only.
    /// </summary>
    public enum CaptionStyle
    {
        Default,
        Office2007
    }

    /// <summary>
    /// Look of the window shown while a pane is dragged. Kept as a setting only: the stand-in
    /// does not drag panes.
    /// </summary>
    public enum DragWindowStyle
    {
        Default,
        LayeredWindowWithIndicators
    }

    /// <summary>
    /// Overall look of dock areas. Kept as a setting only.
    /// </summary>
    public enum WindowStyle
    {
        Default,
        Office2007
    }
}
