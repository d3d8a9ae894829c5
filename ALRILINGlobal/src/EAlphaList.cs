/*
 * A list preloaded with three fixed E·α choices of 2.4, 2.2 and 3.1 MPa/°C. Every new instance
 * builds its own entries, so adding or removing items doesn't affect other lists.
 */
using System.Collections.Generic;

namespace ALRILINGlobal
{
    public class EAlphaList : List<Ealpha>
    {
        public EAlphaList()
        {
            Add(new Ealpha { Name_DE = "E*α = 2,4 MPa/°C für Kohlenstoff-Stähle (Stahlgruppen 1 bis 4, 5.1 und 5.2)", Name_EN = "E*α = 2,4 MPa/°C for carbon steels (steel groups 1 to 4, 5.1 and 5.2)", EAlphaValue = 2.4 });
            Add(new Ealpha { Name_DE = "E*α = 2,2 MPa/°C für niedriglegierte Stähle (Stahlgruppen 5.3, 5.4, 6 und 7)", Name_EN = "E*α = 2,2 MPa/°C for low-alloy steels (steel groups 5.3, 5.4, 6 and 7)", EAlphaValue = 2.2 });
            Add(new Ealpha { Name_DE = "E*α = 3,1 MPa/°C für austenitische Stähle (Stahlgruppen 8.1 und 8.2)", Name_EN = "E*α = 3,1 MPa/°C for austenitic steels (steel groups 8.1 and 8.2)", EAlphaValue = 3.1 });
        }
    }
}
