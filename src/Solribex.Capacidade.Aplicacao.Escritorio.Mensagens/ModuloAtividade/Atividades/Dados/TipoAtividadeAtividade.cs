/*
 * Activity type's identity and name as nested inside activity records.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados
{
    public sealed record TipoAtividadeAtividade(int Identidade, string Nome);
}
