using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Peltafen.Compliance.Internals
{
    /// <summary>
    /// Flags of the Internals group. ComplianceDbContext stores them in the AbpTxFields table.
    /// </summary>
    [Table("AbpTxFields-Flags[Internals]")]
    [PrimaryKey(nameof(Grupo), nameof(Clave))]
    public class Flag : FlagT<string>
    {
    }
}
