/*
 * Pairs comment text, empty by default, with a viewpoint that starts null.
 */
namespace BCF_Manager
{
    public class Comment
    {
        public ViewPoint viewPoint;
        public string comment = "";
    }
}
