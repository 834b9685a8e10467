namespace WindowsFormsApp
{
    /// <summary>How a background bitmap is mapped into the rounded panel.</summary>
    public enum RoundedPanelImageFit
    {
        /// <summary>Scale to cover; may crop.</summary>
        Cover,

        /// <summary>Stretch to the control size; no crop, may distort aspect.</summary>
        Stretch,

        /// <summary>Fit inside the panel without distortion; letterbox if aspect differs.</summary>
        Zoom
    }
}
