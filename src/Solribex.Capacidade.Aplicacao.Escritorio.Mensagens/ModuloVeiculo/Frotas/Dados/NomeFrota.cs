/*
 * Name-only fleet view; the constructor copies idFrota to Identidade and nome to Nome.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados
{
    public sealed class NomeFrota
    {
        public NomeFrota(int idFrota, string nome)
        {
            Identidade = idFrota;
            Nome = nome;
        }

        public int Identidade { get; }

        public string Nome { get; }
    }
}
