namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo
{
    // Identidade é o tempo Unix em milissegundos (idhistory_workfront_vehicle), como SomaReferenciasRegistroFrenteTrabalhoVeiculo o recebe; ObterRegistroFrenteTrabalhoVeiculo o leva como DateTime.
    public sealed record ObterSomaReferenciasRegistroFrenteTrabalhoVeiculo(long Identidade, int IdentidadeFrenteTrabalho, int IdentidadeVeiculo);
}
