/*
 * Activity with its type, application and responsible array. Record equality compares Responsaveis
 * by array reference, so two separate arrays with equal contents are unequal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados
{
    public sealed record Atividade(TipoAtividadeAtividade TipoAtividade, int Identidade, string Nome, AplicativoAtividade Aplicativo, ResponsavelAtividade[] Responsaveis) : Monitoravel<ResponsavelAtividade>;
}
