namespace GalnoRel.Dto.Interfaces
{
    public interface IUpdatable
    {
    }
}
