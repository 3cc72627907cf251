/*
 * Implement identity and name, read-only after construction; the constructor parameter
 * idImplemento fills Identidade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados
{
    public sealed class NomeImplemento
    {
        public NomeImplemento(int idImplemento, string nome)
        {
            Identidade = idImplemento;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
