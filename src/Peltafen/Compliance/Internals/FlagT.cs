using Peltafen.Compliance.Commons;

namespace Peltafen.Compliance.Internals
{
    /// <summary>
    /// A flag: a value under a key (Clave) within a group (Grupo).
    /// </summary>
    public class FlagT<T>
    {
        public string Grupo { get; set; }
        public string Clave { get; set; }
        public T Valor { get; set; }
        public RecordState RecordState { get; set; }
    }
}
