namespace RenneNo
{
    /// <summary>
    /// One entry of the preset list kept in SaveRecord.xml: the name shown in the menu and the
    /// file it loads.
    /// </summary>
    public class Record
    {
        public string Name;
        public string Path;

        public Record(string name, string path)
        {
            this.Name = name;
            this.Path = path;
        }
    }
}
