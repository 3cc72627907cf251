/*
 * Activity summary inside a fleet-activity link: type, identity and name, without application or
 * responsibles.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados
{
    public sealed record AtividadeFrotaAtividade(TipoAtividadeAtividade TipoAtividade, int Identidade, string Nome);
}
