/*
 * Activity summary inside an implement-type-activity link, with type, identity and name, reusing
 * TipoAtividadeAtividade.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados
{
    public sealed record AtividadeTipoImplementoAtividade(TipoAtividadeAtividade TipoAtividade, int Identidade, string Nome);
}
