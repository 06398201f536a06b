namespace ixnolix
{
    /// <summary>
    /// Tag of a tree node: a folder ("F"), a document ("D") or a revision, with its key.
    /// </summary>
    public class tvNode
    {
        public string NodeType;
        public int TutorKey;
        public int IsFldrPermitted = 1;
        public int RevStatus = -1;
        public string RevStr = "";

        public tvNode(string nodeType, int key)
        {
            NodeType = nodeType;
            TutorKey = key;
        }

        public override string ToString()
        {
            return NodeType;
        }
    }
}
