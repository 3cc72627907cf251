/*
 * Identity and name pair for listing activities by name alone.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados
{
    public sealed record NomeAtividade(int Identidade, string Nome);
}
