// Stand-in for the FMOD sound library (FMOD.FMOD). The program only creates the object.
namespace FMOD
{
    public class FMOD
    {
    }
}
