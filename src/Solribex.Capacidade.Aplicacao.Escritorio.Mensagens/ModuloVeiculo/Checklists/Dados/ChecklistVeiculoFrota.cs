namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Checklists.Dados
{
    // Fica aqui e não em Frotas.Dados: os adaptadores de Frotas importam ModuloVeiculo.Checklists.Dados, e este é o único tipo desse namespace.
    public sealed record ChecklistVeiculoFrota(int Identidade, string Nome);
}
