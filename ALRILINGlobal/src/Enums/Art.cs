/*
 * The values 0 to 4 match the integer Art codes of get_Diagramm and get_PSV.
 */
namespace ALRILINGlobal.Enums
{
  public  enum Art
    {
        Behaelter = 0,
        Rohrleitung = 1,
        Heiswasser = 2,
        Armatur = 3,
        EinfacherDB = 4,
       BesondereDA = 5,
       Baugruppe = 6
    }
}
