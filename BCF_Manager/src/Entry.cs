/*
 * Holds one dictionary entry: a label and an active flag, both set by the constructor.
 */
namespace BCF_Manager
{
    public class Entry
    {
        public string label = "";
        public bool active = true;

        public Entry(string label, bool active)
        {
            this.label = label;
            this.active = active;
        }
    }
}
