// Stand-in for the Door library (Door.Object). The program only creates the object.
namespace Door
{
    public class Object
    {
        public Object() { }

        public Object(bool flag) { }
    }
}
