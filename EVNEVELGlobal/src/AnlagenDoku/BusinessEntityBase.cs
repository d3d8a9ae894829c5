/*
 * Gives each new entity a random GUID string as its SQLite primary key, replaceable through the
 * public setter.
 */
using System;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace EVNEVELGlobal.AnlagenDoku
{
    public abstract class BusinessEntityBase : IBusinessEntity
    {
        public BusinessEntityBase()
        {
            ID = Guid.NewGuid().ToString();
        }

        [PrimaryKey()]
        public string ID { get; set; }
    }
}
