namespace GalnoRel.Dto
{
    #region Request dtos

    #endregion

    #region Data Contracts

    #endregion
}
