// JS functions the components call through IJSRuntime
