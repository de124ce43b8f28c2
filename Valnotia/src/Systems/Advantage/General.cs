namespace Valnotia.Systems.Advantage
{
}
