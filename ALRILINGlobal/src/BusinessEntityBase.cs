/*
 * Base of the SQLite-mapped ALRILIN entities: gives each new entity a random GUID string as its
 * primary key, replaceable through the public setter.
 */
using System;
using SQLite;

namespace ALRILINGlobal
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
