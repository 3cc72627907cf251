/*
 * Identity and name of the application as embedded inside an Atividade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados
{
    public sealed record AplicativoAtividade(int Identidade, string Nome);
}
