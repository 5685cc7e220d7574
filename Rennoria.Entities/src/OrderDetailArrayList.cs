/*
 * Serializable collection type over BaseEntityArrayList, pairing IOrderDetail with OrderDetail.
 */
using System;

using NBear.Common;
using Rennoria.Interfaces;

namespace Rennoria.Entities
{
    [Serializable]
    public class OrderDetailArrayList : BaseEntityArrayList<IOrderDetail, OrderDetail>
    {
    }
}
