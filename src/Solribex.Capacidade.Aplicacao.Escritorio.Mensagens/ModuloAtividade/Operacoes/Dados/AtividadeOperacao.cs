/*
 * Activity summary with type, identity and name, reused by the operation, configuration and recipe
 * records.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados
{
    public sealed record AtividadeOperacao(TipoAtividadeAtividade TipoAtividade, int Identidade, string Nome);
}
