/*
 * Typed list of Picture entities, exposed through IPicture, whose static constructor runs the
 * startup call before the type is first used.
 */
namespace Rennoria.Entities
{
    using System;
    using System.Security.Cryptography;
    using NBear.Common;
    using Rennoria.Entities;
    using Rennoria.Interfaces;

    [Serializable]
    public class PictureArrayList : BaseEntityArrayList<IPicture, Picture>
    {
        static PictureArrayList()
        {
            Jerome.Startup();
        }

        public PictureArrayList()
        {
        }
    }
}
