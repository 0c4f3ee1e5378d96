/*
 * View options passed together with a ViewPoint to SetView and ZoomTo; every field defaults to
 * false or zero.
 */
namespace BCF_Manager
{
    public class Settings
    {
        public bool showComponentColor;
        public uint maxNumberOfComponents;
        public bool linkVisibleObjects;
        public bool linkSelectedObjects;
        public bool linkNoObjects;
        public bool saveSelected;
    }
}
