/*
 * Outcome codes for a send; NotSendYet is 0, so a default-initialised value reads as NotSendYet.
 */
namespace Rennoria.Interfaces
{
    public enum SendStatus
    {
        NotSendYet,
        Success,
        AccountNotExists,
        WrongPassword,
        ReceiverNotExists,
        ReceiverEmpty,
        BodyTooLong,
        BodyEmpty,
        IvalidBodyWord,
        InvalidParameters,
        TooManyReceivers,
        NoEnoughMoney,
        UnknownError,        
    }
}
