/*
 * Implement type's identity and name, nested in Implemento and reused by
 * ImplementoImplementoOperacao; both values are fixed at construction.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados
{
    public sealed class TipoImplementoImplemento
    {
        public TipoImplementoImplemento(int idTipoImplemento, string nome)
        {
            Identidade = idTipoImplemento;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
