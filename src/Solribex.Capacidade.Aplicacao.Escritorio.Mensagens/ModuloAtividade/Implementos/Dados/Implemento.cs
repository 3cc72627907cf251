/*
 * Implement result with type, company, manufacturer and optional measurements, all set once by the
 * constructor. Unlike the record types, it is a class, so Equals compares references, not values.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados
{
    public sealed class Implemento
    {
        public Implemento(int idImplemento, TipoImplementoImplemento tipoImplemento, string nome, EmpresaImplemento empresa, string fabricante, float? largura, float? tempoFolga)
        {
            Identidade = idImplemento;
            TipoImplemento = tipoImplemento;
            Nome = nome;
            Empresa = empresa;
            Fabricante = fabricante;
            // Largura and TempoFolga are nullable; null means no value was supplied.
            Largura = largura;
            TempoFolga = tempoFolga;
        }

        public int Identidade { get; }

        public TipoImplementoImplemento TipoImplemento { get; }

        public string Nome { get; }

        public EmpresaImplemento Empresa { get; }

        public string Fabricante { get; }

        public float? Largura { get; }

        public float? TempoFolga { get; }
    }
}
