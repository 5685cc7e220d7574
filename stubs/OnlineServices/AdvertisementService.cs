// Stand-in for the maker's online advertisement server, which cannot be had.
// It answers every request with no advertisement, so the login window keeps its built-in content.
using System;
using Rennoria.Interfaces;

namespace OnlineServices
{
    public class AdvertisementService : IAdvertisementService<IAdvertisement>
    {
        public ISingleResult<IAdvertisement> GetAdvertisement(Guid? userID, AdPosition position)
        {
            return new SingleResult<IAdvertisement> { Success = false };
        }
    }
}
