/*
 * Abp entity with an int Id and a string Code.
 */
using Abp.Domain.Entities;

namespace Peltafen.Compliance.Data.DynamicForms
{
    public class DynamicFormConfig : Entity
    {
        public string Code { get; set; }
    }
}
