<%@ WebService Language="C#" Class="PushNotificationv2_ListenerExample.Listener" %>
