namespace XRV
{
    /// <summary>
    /// The touch-screen helper the form keeps a field of; nothing calls it.
    /// </summary>
    class TouchScreen
    {
    }
}
