/*
 * Contract for entities keyed by a readable and replaceable string ID.
 */
namespace EVNEVELGlobal.AnlagenDoku
{
    public interface IBusinessEntity
    {
        string ID { get; set; }
    }
}
