/*
 * Names the two modes the program runs in: Editor and Pult.
 */
namespace RTSPult.Utils
{
    public enum PultMode
    {
        Editor,
        Pult,
    }
}
