/// <summary>
/// Carries the result of an update check in public fields and has no behaviour of its own.
/// </summary>
public class UpdateModel
{
    public UpdateModel()
    {
    }

    public int CDROM_ID;
    public int Errorcode;
    public string Nachricht;
    public string Nachrichtlang;
    public string Seriennummer;
    public string Updatelink;
    public bool Updatevorhanden ;
}
