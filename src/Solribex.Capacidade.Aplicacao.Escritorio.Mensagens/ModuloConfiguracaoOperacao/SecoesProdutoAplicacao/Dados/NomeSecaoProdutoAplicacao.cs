/*
 * Immutable identity and name pair written as a plain class.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados
{
    public sealed class NomeSecaoProdutoAplicacao
    {
        /// <summary>
        /// With no base type and no Equals override, instances compare by reference, not by value
        /// like the records.
        /// </summary>
        public NomeSecaoProdutoAplicacao(int id, string nome)
        {
            Identidade = id;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
