/*
 * Declares three enums with no explicit values, so members number from zero in declaration order,
 * and reordering them changes those numbers.
 */
namespace JalsaDex
{
    public enum Card_Orientation
    {
        QuaterSide,
        QuaterTop,
        HalfSide,
        HalfTop,
        Front
    }

    public enum Export_File_Formate
    {
        png,
        jpg,
        ico,
        tiff,
        gif,
        bmp,
        emf,
        wmf,
        Pdf
    }

    /// <summary>
    /// All and Both_Sides are separate members, valued 0 and 5.
    /// </summary>
    public enum Export_Side
    {
        All,
        Front,
        Back,
        Inner_Left,
        Inner_Right,
        Both_Sides
    }
}
