/*
 * Responsible person on an activity, with identity, name and email, implementing the Responsavel
 * contract.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados
{
    public sealed record ResponsavelAtividade(int Identidade, string Nome, string Email) : Responsavel;
}
